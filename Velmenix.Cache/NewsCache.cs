/*
 * Returns short news document lists for a node, caching only the first page under the node id and
 * the News type, and refreshing storage only when the fetched LastChangeId differs from hash.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	/// <summary>
	/// КЭШ новости
	/// </summary>
	public class NewsCache : CacheBase<NewsDAL>
	{
		public ShortDocumentsContract GetData (string nodeID, long beforeDateUnixTime, int beforeDocument, bool cached, string hash)
		{
			// Example: beforeDocument = 42 means a later page, so with cached true the result is
			// null and with cached false it comes straight from NewsDAL unsaved.
			if (beforeDateUnixTime > 0 || beforeDocument > 0 || string.IsNullOrWhiteSpace (nodeID)) {
				if (cached) {
					return null;
				} else {
					return _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
				}
			}
			if (cached) {
				return GetFromStorage<ShortDocumentsContract> (nodeID, EntityTypeToInt (CacheEntityType.News));
			}
			ShortDocumentsContract news = _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
			string newHash = news.Technik.ServerInfo.LastChangeId;
			if (news.ShortDocuments != null) {
				if (newHash != hash) {
					PutToStorage<ShortDocumentsContract> (nodeID, EntityTypeToInt (CacheEntityType.News), newHash, null, news);
				}
			}
			return news;
		}

	}

}
