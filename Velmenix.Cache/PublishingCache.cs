/*
 * Returns issues and subscriptions for a node, caching only the unpaged first page under the node
 * id and the Publishing type.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class PublishingCache : CacheBase<PublishingDAL>
	{
		public IssuesAndSubscriptionsContract GetData (string nodeID, long beforeDateUnixTime, int beforeIssueId, bool cached, string hash)
		{
			// Any positive date or issue cursor, or a blank node id, skips storage entirely:
			// cache-only requests get null and the rest get the DAL result unsaved.
			if (beforeDateUnixTime > 0 || beforeIssueId > 0 || string.IsNullOrWhiteSpace (nodeID)) {
				if (cached) {
					return null;
				} else {
					return _dal.GetData (nodeID, beforeDateUnixTime, beforeIssueId, hash);
				}
			}
			if (cached) {
				IssuesAndSubscriptionsContract response = GetFromStorage<IssuesAndSubscriptionsContract> (nodeID, EntityTypeToInt (CacheEntityType.Publishing));
				if (response == null) {
					return null;
				}
				else {
					return response;
				}
			}
			IssuesAndSubscriptionsContract result = _dal.GetData (nodeID, beforeDateUnixTime, beforeIssueId, hash);
			string newHash = result.Technik.ServerInfo.LastChangeId;
			// Stored only when Issues is present and the server's LastChangeId differs from hash.
			if (result.Issues != null) {
				if (newHash != hash) {
					PutToStorage<IssuesAndSubscriptionsContract> (nodeID, EntityTypeToInt (CacheEntityType.Publishing), newHash, null, result);
				}
			}
			return result;
		}

	}

}
