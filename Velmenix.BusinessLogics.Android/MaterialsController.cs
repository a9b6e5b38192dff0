/*
 * Fetches grouped documents for a node through MaterialsCache, adds the issue's download percent
 * and bought state, and replies with EvPutMaterials; failures go out as the same event.
 */
using System;

using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	public class MaterialsController : ControllerBase, IJobController
	{
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {        
	        var model = GetModel<ModelMaterials>(oModel);
	        MaterialsCache cache = new MaterialsCache();

	        BoughtIssuesStorage list = new BoughtIssuesStorage();
	        GroupedDocumentsContract data = cache.GetData(model.nodeID, model.beforeDateUnixTime, model.beforeDocumentId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);



	        // Download percent is looked up by node id, the same key PublishingController uses
	        // with issue.Node.Id. A blank nodeID leaves DownloadPercent as the cache returned it.
	        if (data != null && !string.IsNullOrWhiteSpace(model.nodeID))
	        {
	            data.DownloadPercent = DownloadIssuesController.GetIssueDownloadPercent(model.nodeID);
	        }
	        // Issue ids of zero or below skip the bought lookup, which takes the id as a string.
	        if (data != null && data.IssueId > 0)
	        {
	            data.Bought = list.IsIssueBought(data.IssueId.ToString());
	        }


	        model.Documents = data;
	        ReplyToUI<EvPutMaterials>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutMaterials>(Item.Parameters[0], E);
	    }
	}
}
