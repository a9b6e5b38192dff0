/*
 * Fetches one audio record by id: CreateClient, AddLastChange with the caller's last-change id,
 * the proxy call, then ThrowIfServerError with that id.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение аудиозаписи с сервера.
    /// </summary>
    public class AudioDAL : GeneralDAL, IGeneralDAL
    {

        public AudioDAL()
            : base()
        {
        }

        public AudioContract GetData(string id, string lastChangeId)
        {
            CreateClient();
			AddLastChange(lastChangeId);
            return ThrowIfServerError(client.Proxy.Audio(id), lastChangeId);
        }
    }
}
