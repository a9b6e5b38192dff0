/*
 * Returns one gallery contract by numeric id, from cache storage when cached is true, otherwise
 * from GalleryDAL, storing the fetched contract when it has a Gallery and a LastChangeId different
 * from hash.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class GallerysCache : CacheBase<GalleryDAL>
	{
		public GalleryContract GetData (int Id, bool cached, string hash)
		{
			if (cached) {
				return GetFromStorage<GalleryContract> (Id.ToString (), (int)CacheEntityType.Gallery);
			}
			GalleryContract gal = _dal.GetData (Id.ToString (), hash);
			string newHash = gal.Technik.ServerInfo.LastChangeId;
			if (gal != null && gal.Gallery != null) {
				if (newHash != hash) {
					PutToStorage<GalleryContract> (Id.ToString (), (int)CacheEntityType.Gallery, newHash, null, gal);
				}
			}
			return gal;
		}

	}

}
