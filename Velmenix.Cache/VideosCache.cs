/*
 * Returns video lists for a node, caching only the unpaged first page under the node id and the
 * Videos type; an empty node gives null.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class VideosCache : CacheBase<VideosDAL>
	{
		public VideosContract GetData (string node, long beforeDateUnixTime, string beforeVideo, bool cached, string hash)
		{
			if (string.IsNullOrEmpty (node)) {
				return null;
			}
			// A positive date or any non-empty beforeVideo marks a later page, which is never read
			// from or written to storage.
			if (beforeDateUnixTime > 0 || (beforeVideo != null && beforeVideo.Length > 0)) {
				if (cached) {
					return null;
				} else {
					return _dal.GetData (node, beforeDateUnixTime, beforeVideo, hash);
				}
			}
			if (cached) {
				VideosContract response = GetFromStorage<VideosContract> (node, (int)CacheEntityType.Videos);
				if (response == null) {
					return null;
				}
				
				return response;
            }
			VideosContract vids = _dal.GetData (node, beforeDateUnixTime, beforeVideo, hash);
			string newHash = vids.Technik.ServerInfo.LastChangeId;
			// Example: a stored hash "a" and a fetched LastChangeId "b" rewrite the entry, while
			// equal values leave it as is.
			if (vids.Videos != null) {
				if (newHash != hash) {
					PutToStorage<VideosContract> (node, (int)CacheEntityType.Videos, newHash, null, vids);
				}
			}
			
			return vids;
		}

	}

}
