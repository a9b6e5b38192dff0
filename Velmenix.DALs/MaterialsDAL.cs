/*
 * Fetches a page of grouped documents for a node. It picks one of four proxy calls according to
 * which paging cursors are set: neither, date only, document only, or both. The date is sent as a
 * UTC-style string and the document id as text.
 */
using System;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса ILenta - получение данных для ленты с сервера.
    /// </summary>
    public class MaterialsDAL : GeneralDAL, IGeneralDAL
    {

        public MaterialsDAL()
            : base()
        {
        }

        public GroupedDocumentsContract GetData(string nodeID, long beforeDateUnixTime, int beforeDocument, string hash)
        {
            CreateClient();
			AddLastChange(hash);
            // When both cursors are zero, the first page is requested.
            if (beforeDateUnixTime == 0 && beforeDocument == 0)
            {
                return ThrowIfServerError(client.Proxy.Materials(nodeID), hash);
            }
            else
            {
                // A positive date selects a date-based call. Otherwise only the document cursor is
                // sent, so date 0 with document 42 calls MaterialsWithBeforeDocID with "42".
                if (beforeDateUnixTime > 0)
                {
                    // For example, 3600 becomes 1970-01-01T01:00:00Z.
                    DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, 0);
                    var beforeDateTime = dt.AddSeconds(beforeDateUnixTime);

                    if (beforeDocument > 0)
                    {
                        return ThrowIfServerError(client.Proxy.MaterialsFull(nodeID, beforeDateTime.ToString("yyyy-MM-ddTHH:mm:ssZ"), beforeDocument.ToString())
                            , hash);
                    }
                    else
                    {
                         return ThrowIfServerError(client.Proxy.MaterialsWithBeforeDateTime(nodeID, beforeDateTime.ToString("yyyy-MM-ddTHH:mm:ssZ"))
                            , hash);
                    }
                }
                else
                {
                    return ThrowIfServerError(client.Proxy.MaterialsWithBeforeDocID(nodeID, beforeDocument.ToString()), hash);
                }

            }
        }
    }
}
