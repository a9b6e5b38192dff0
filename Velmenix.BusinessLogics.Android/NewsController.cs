/*
 * Fetches a short-document list for a node through NewsCache, passing the before-date and
 * before-id values plus the header's ModelCached flag and LastChangeId, and replies with
 * EvPutNews; failures use the same event.
 */
using System;

using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;

namespace Velmenix.BusinessLogics
{
	public class NewsController : ControllerBase, IJobController
	{
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {        
	        var model = GetModel<ModelNews>(oModel);
	        NewsCache cache = new NewsCache();
	        ShortDocumentsContract data = cache.GetData(model.nodeID, model.beforeDateUnixTime, model.beforeDocumentId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);
	        model.Documents = data;
	        ReplyToUI<EvPutNews>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutNews>(Item.Parameters[0], E);
	    }
	}
}
