/*
 * Fetches one video through OneVideoCache, marks whether it is a favorite, and sets the ad flag
 * from its stat page before replying with EvPutOneVideo; errors go out as the same event.
 */
using System;

using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
    public class OneVideoController : ControllerBase, IJobController
    {
	    public OneVideoController()
	        : base()
	    {
	    }

	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {
	        var model = GetModel<ModelOneVideo>(oModel);
	        FavoritesStorage fav = new FavoritesStorage();
	        // The favorites check uses the requested VideoId before the fetch, so InFavorites is
	        // set even when the cache returns null.
	        model.InFavorites = fav.Present(model.VideoId, (int)FavoriteType.Video);

	        OneVideoCache cache = new OneVideoCache();
	        VideoContract data = cache.GetData(model.VideoId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);



	        model.Video = data;

	        // Ads are set only when Technik is present.
	        if (model.Video != null && model.Video.Technik != null)
	        {
	            SetModelHasAds(model, model.Video.Technik.ServerInfo.StatPage);
	        }
	        ReplyToUI<EvPutOneVideo>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutOneVideo>(Item.Parameters[0], E);
	    }
	}
}
