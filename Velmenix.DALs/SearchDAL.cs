/*
 * Runs a search. The first page is requested with the query and later pages with the node token
 * returned by the server.
 */
using System;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса ISearch - получение данных поиска с сервера.
    /// </summary>
    public class SearchDAL : GeneralDAL, IGeneralDAL
    {

        public SearchDAL()
            : base()
        {
        }

        public SearchDocumentsContract GetData(string query, int offset, string node, string period, int region)
        {
            CreateClient();
            // A null or empty node means a new search, so the query text is sent.
            if (node == null || node.Equals(String.Empty))
            {
                return ThrowIfServerError(client.Proxy.SearchFirst(query, period, offset.ToString(), region.ToString()), null);
            }
            else
            {
                // Continuation pages send the node instead of the query, and the argument order
                // differs from SearchFirst.
                return ThrowIfServerError(client.Proxy.SearchMore(node, offset.ToString(), region.ToString(), period), null);
            }
        }
    }
}
