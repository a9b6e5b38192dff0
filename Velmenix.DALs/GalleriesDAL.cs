/*
 * Fetches one page of a node's gallery list and picks the proxy call from the paging cursor. The
 * hash is used as the last-change id.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение списка фотогалерей раздела с сервера.
    /// </summary>
    public class GalleriesDAL : GeneralDAL, IGeneralDAL
    {

        public GalleriesDAL()
            : base()
        {
        }

        public GalleriesContract GetData(string node, long beforeDateUnixTime, int beforeGalleryId, string hash)
        {
            CreateClient();
			AddLastChange(hash);
            // Zero marks an unset cursor part, and (0, 0) asks for the first page. A positive date
            // goes through LongDateToStringDate and uses GalleriesFull if the id is also positive,
            // or the date-only call if not. Every other case sends only the id, so (0, 42) calls
            // GalleriesWithBeforeGalleryID with "42".
            if (beforeDateUnixTime == 0 && beforeGalleryId == 0)
            {
                return ThrowIfServerError(client.Proxy.Galleries(node), hash);
            }
            if (beforeDateUnixTime > 0)
            {
                if (beforeGalleryId > 0)
                {
                    return ThrowIfServerError(client.Proxy.GalleriesFull(node, LongDateToStringDate(beforeDateUnixTime), beforeGalleryId.ToString()), hash);
                }
                return ThrowIfServerError(client.Proxy.GalleriesWithBeforeDateTime(node, LongDateToStringDate(beforeDateUnixTime)), hash);
            }
            return ThrowIfServerError(client.Proxy.GalleriesWithBeforeGalleryID(node, beforeGalleryId.ToString()), hash);
        }
    }
}
