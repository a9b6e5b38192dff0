/*
 * Resolves a picture through PictureCache, passing the canBeOnSplash and ModelCached flags, and
 * returns the resulting string as PicturePath with EvPutPicture; errors use the same event.
 */
using System;

using ConnectivityLayer;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
    public class PictureController : ControllerBase, IJobController
    {
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {
	        var model = GetModel<ModelPicture>(oModel);
	        PictureCache cache = new PictureCache();
	        string url = cache.Get(model.URL, model.canBeOnSplash, ModelCached(model.requestHeader));
	        model.PicturePath = url;

	        ReplyToUI<EvPutPicture>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutPicture>(Item.Parameters[0], E);
	    }
	}
}
