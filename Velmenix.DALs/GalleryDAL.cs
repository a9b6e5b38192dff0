/*
 * Fetches one photo gallery by id. The hash is registered through AddLastChange and also handed to
 * ThrowIfServerError with the reply.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение фотогалереи с сервера.
    /// </summary>
    public class GalleryDAL : GeneralDAL, IGeneralDAL
    {

        public GalleryDAL()
            : base()
        {
        }

        public GalleryContract GetData(string galleryId, string hash)
        {
            CreateClient();
			AddLastChange(hash);
            return ThrowIfServerError(client.Proxy.Gallery(galleryId), hash);
        }
    }
}
