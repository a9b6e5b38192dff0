/*
 * Fetches one gallery through GallerysCache, marks whether it is a favorite, and sets the ad flag
 * from its stat page before replying with EvPutGallery; failures are replied with the same event.
 */
using System;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
	public class GalleryController : ControllerBase, IJobController
	{
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {        
	        var model = GetModel<ModelGallery>(oModel);
	        GallerysCache cache = new GallerysCache();
	        GalleryContract data = cache.GetData(model.GalleryId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);
	        model.Gallery = data;

	        // The favorites and ad steps need the inner Gallery; without it the model is still
	        // replied with whatever the cache returned, which may be null.
	        if (model.Gallery != null && model.Gallery.Gallery != null)
	        {
	            FavoritesStorage fav = new FavoritesStorage();
	            // Favorites are keyed by the gallery Id as a string plus FavoriteType.Gallery cast
	            // to int.
	            model.inFavorites = fav.Present(data.Gallery.Id.ToString(), (int)FavoriteType.Gallery);
	            SetModelHasAds(model, model.Gallery.Technik.ServerInfo.StatPage);
	        }
	        ReplyToUI<EvPutGallery>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutGallery>(Item.Parameters[0], E);
	    }
	}
}
