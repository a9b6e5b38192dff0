/*
 * Fetches one document by its raw id: CreateClient, AddLastChange with the last-change id, the
 * proxy call, then ThrowIfServerError with that same id.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение документа с сервера.
    /// </summary>
    public class DocumentDAL : GeneralDAL, IGeneralDAL
    {

        public DocumentDAL()
            : base()
        {
        }

        public DocumentContract GetData(string idRaw, string lastChangeId)
        {
            CreateClient();
			AddLastChange(lastChangeId);
            return ThrowIfServerError(client.Proxy.Document(idRaw), lastChangeId);
        }
    }
}
