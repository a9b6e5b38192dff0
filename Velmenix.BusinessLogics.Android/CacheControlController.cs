/*
 * Handles cache maintenance requests. It can clear the favorites, clear cached content, or both,
 * and it always replies with the current cache size in the model.
 */
using System;
using System.Collections.Generic;
using ConnectivityLayer;
using Velmenix.LocalStorage;
using Velmenix.CommonClasses;

namespace Velmenix.BusinessLogics
{
	public class CacheControlController : ControllerBase, IJobController
	{
	
		public CacheControlController()
		{
		}

		protected override void DoWork(object[] oModel)
		{
			ModelCacheControl model = GetModel<ModelCacheControl>(oModel);
			if (model.clearFavorites)	{
				FavoritesStorage f=new FavoritesStorage();
				f.DeleteAll();
				CacheStorage cs = new CacheStorage();
				// Cached entries carry their own in-favorites mark, so the mark is reset together
				// with the favorites list.
				cs.SetInFavoritesForAll(false);
			}
			if (model.clearCache)
			{
				List<int> cacheTypes = new List<int>();
				// Clears types 0 through 12 except Settings, so stored settings survive a cache
				// wipe.
				for (int i = 0; i < 13; i++)
				{
					if (i != (int)CacheEntityType.Settings) { cacheTypes.Add(i); }
				}
				CacheStorage.ClearCache(cacheTypes.ToArray());
				DownloadIssuesController.ClearDownloadedIssues();
			}
			model.cacheSizeMb = CacheStorage.GetSize();
			ReplyToUI<EvCacheControlResponse>(model, ReplyToUIOptions.Normal);
		}
		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvCacheControlResponse>(Item.Parameters[0], E);
		}

	}
}
