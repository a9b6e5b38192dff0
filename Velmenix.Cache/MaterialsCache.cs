/*
 * Returns grouped document lists for a node, keeping only the unpaged first page in cache storage
 * under the node id and the Materials type.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class MaterialsCache : CacheBase<MaterialsDAL>
	{

		public GroupedDocumentsContract GetData (string nodeID, long beforeDateUnixTime, int beforeDocument, bool cached, string hash = null)
		{
			// Paged requests (a positive date or document cursor) and blank node ids bypass
			// storage: a cache-only request returns null, otherwise the DAL result is returned
			// unsaved.
			if (beforeDateUnixTime > 0 || beforeDocument > 0 || string.IsNullOrWhiteSpace (nodeID)) {
				if (cached) {
					return null;
				} else {
					return _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
				}
			}
			if (cached) {
				return GetFromStorage<GroupedDocumentsContract> (nodeID, (int)CacheEntityType.Materials);
			}
			GroupedDocumentsContract res = _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
			string newHash = res.Technik.ServerInfo.LastChangeId;
			// Written only when ShortDocuments is present and the fetched LastChangeId differs
			// from hash.
			if (res.ShortDocuments != null) {
				if (newHash != hash) {
					PutToStorage<GroupedDocumentsContract> (nodeID, (int)CacheEntityType.Materials, newHash, null, res);
				}
			}
			return res;
		}

	}

}
