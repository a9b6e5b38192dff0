/*
 * Keeps one advertisement contract in cache storage under an empty id and the Advertisement type;
 * saving is skipped when the contract or its Ad is null.
 */
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;

namespace Velmenix.Cache
{
	public class AdSchemeCache : CacheBase<AdDAL>
	{
		public AdContract GetDataFromCache ()
		{
			return GetFromStorage<AdContract> (string.Empty, (int)CacheEntityType.Advertisement);
		}

		public void SaveToCache (AdContract ad)
		{
			if (ad != null && ad.Ad != null) {
				PutToStorage<AdContract> (string.Empty, (int)CacheEntityType.Advertisement, string.Empty, 1, ad);
			}
		}
	}
}
