/*
 * Returns the node tree for a region, from cache storage keyed by the region id as a string when
 * cached is true, otherwise from RubricatorDAL.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;
namespace Velmenix.Cache
{
    public class RubricatorCache : CacheBase<RubricatorDAL>
	{
		public NodesContract GetData (int regionId, bool cached, string lastChangeId)
		{
			if (cached) {
				NodesContract node = GetFromStorage<NodesContract> (regionId.ToString (), (int)CacheEntityType.Rubricator);
				if (node == null) {
					return null;
				}
				return node;
			}

			NodesContract result = _dal.GetData (regionId, lastChangeId);
			string newHash = result.Technik.ServerInfo.LastChangeId;
			// Writes back only when Nodes is present and LastChangeId differs from the one passed
			// in.
			if (result.Nodes != null) {
                if (newHash != lastChangeId) {
					PutToStorage<NodesContract> (regionId.ToString (), (int)CacheEntityType.Rubricator, newHash, null, result);
				}
			}


			return result;
		}
	}
}
