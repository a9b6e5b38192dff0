/*
 * Returns an audio contract either from cache storage or through AudioDAL by id and change id,
 * writing fetched data back to storage when it has Audio and the server's LastChangeId differs
 * from the one passed in.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class AudioCache : CacheBase<AudioDAL>
	{
		public AudioContract GetData (int Id, bool cached, string lastChangeId)
		{
			if (cached) {
				return GetFromStorage<AudioContract> (Id.ToString (), (int)CacheEntityType.Audio);
			}
			AudioContract result = _dal.GetData (Id.ToString (), lastChangeId);
			string newHash = result.Technik.ServerInfo.LastChangeId;

			if (result != null && result.Audio != null && newHash != lastChangeId) {
				PutToStorage<AudioContract> (Id.ToString (), (int)CacheEntityType.Audio, newHash, null, result);
			}

			return result;
		}
	}
}
