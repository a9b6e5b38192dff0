/*
 * Serves gallery lists per node, caching only the first page: an empty node gives null, and paged
 * requests go straight to GalleriesDAL, or return null when only the cache was asked for.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class GalleriesCache : CacheBase<GalleriesDAL>
	{

		public GalleriesContract GetData (string node, long beforeDateUnixTime, int beforeGalleryId, bool cached, string hash)
		{
			if (string.IsNullOrEmpty (node)) {
				return null;
			}
			if (beforeDateUnixTime > 0 || beforeGalleryId > 0) {
				if (cached) {
					return null;
				} else {
					return _dal.GetData (node, beforeDateUnixTime, beforeGalleryId, hash);
				}
			}
			if (cached) {
				return GetFromStorage<GalleriesContract> (node, (int)CacheEntityType.Gallerys);
			}
			GalleriesContract gal = _dal.GetData (node, beforeDateUnixTime, beforeGalleryId, hash);
			string newHash = gal.Technik.ServerInfo.LastChangeId;
			// A first page is written under the node id only when it has Galleries and its
			// LastChangeId differs from the hash passed in.
			if (gal.Galleries != null) {
				if (newHash != hash) {
					PutToStorage<GalleriesContract> (node, (int)CacheEntityType.Gallerys, newHash, null, gal);
				}
			}
			return gal;
		}
	}
}
