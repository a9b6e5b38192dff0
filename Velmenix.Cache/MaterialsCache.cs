using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class MaterialsCache : CacheBase<MaterialsDAL>
	{

		public GroupedDocumentsContract GetData (string nodeID, long beforeDateUnixTime, int beforeDocument, bool cached, string hash = null)
		{
			if (beforeDateUnixTime > 0 || beforeDocument > 0 || string.IsNullOrWhiteSpace (nodeID)) {
				if (cached) {
					return null;
				} else {
					GroupedDocumentsContract response = _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
					return response;
				}
			}
			if (cached) {
				GroupedDocumentsContract response = GetFromStorage<GroupedDocumentsContract> (nodeID, (int)CacheEntityType.Materials);
				return response;
			}
			GroupedDocumentsContract res = _dal.GetData (nodeID, beforeDateUnixTime, beforeDocument, hash);
			string newHash = res.Technik.ServerInfo.LastChangeId;
			if (res.ShortDocuments != null) {
				if (newHash != hash) {
					PutToStorage<GroupedDocumentsContract> (nodeID, (int)CacheEntityType.Materials, newHash, null, res);
				}
			}
			return res;
		}

	}

}
