/*
 * Loads a gallery list for a node through GalleriesCache and posts it back to the UI as
 * EvPutGalleries, or posts the failure with the same event type.
 */
using System;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
	public class GalleriesController : ControllerBase, IJobController
	{
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {        
	        var model = GetModel<ModelGalleries>(oModel);
	        GalleriesCache cache = new GalleriesCache();
	        // The node, the before-date and before-id values, and the request header's ModelCached
	        // flag and LastChangeId all go straight to the cache.
	        GalleriesContract data = cache.GetData(model.node, model.beforeDateUnixTime, model.beforeGalleryId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);
	        model.Galleries = data;
	        ReplyToUI<EvPutGalleries>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutGalleries>(Item.Parameters[0], E);
	    }
	}
}
