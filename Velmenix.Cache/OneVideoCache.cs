/*
 * Caches single video contracts by string id, either by wrapping a VideoItemContract directly or
 * by fetching through OneVideoDAL and storing when the LastChangeId changes.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class OneVideoCache : CacheBase<OneVideoDAL>
	{
		public void AddVideoItem (VideoItemContract video)
		{
			VideoContract Video = new VideoContract ();
			// The wrapped item has no Technik data and is stored with an empty hash, keyed by the
			// item's own Id.
			Video.Technik = null;
			Video.Video = video;
			PutToStorage<VideoContract> (video.Id, (int)CacheEntityType.Video, string.Empty, null, Video);
		}

		public VideoContract GetData (string Id, bool cached, string hash)
		{
			if (cached) {
				return GetFromStorage<VideoContract> (Id, (int)CacheEntityType.Video);
			}
			VideoContract vid = _dal.GetData (Id, hash);
			string newHash = vid.Technik.ServerInfo.LastChangeId;
			if (vid != null && vid.Video != null) {
				if (newHash != hash) {
					PutToStorage<VideoContract> (Id, (int)CacheEntityType.Video, newHash, null, vid);
				}
			}
			return vid;
		}
	}
}
