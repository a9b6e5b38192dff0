/*
 * Fetches issues and subscriptions for a node through PublishingCache, then marks each issue with
 * its bought state and download percent before replying with EvPutPublishing; errors use the same
 * event.
 */
using System;

using ConnectivityLayer;

using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
    public class PublishingController : ControllerBase, IJobController
    {
	    /// <summary>
	    /// Executes queue controller
	    /// </summary>
	    protected override void DoWork(object[] oModel)
	    {        
	        var model = GetModel<ModelPublishing>(oModel);
	        PublishingCache cache = new PublishingCache();
	        IssuesAndSubscriptionsContract data = cache.GetData(model.nodeID, model.beforeDateUnixTime, model.beforeIssueId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);
	        model.Issues = data;
            // Without an Issues list, the cache result is replied unchanged.
            if (model.Issues != null && model.Issues.Issues != null)
	        {
                BoughtIssuesStorage listBought = new BoughtIssuesStorage();
                foreach (IssueContract issue in model.Issues.Issues)
                {
                    // Bought is keyed by the issue Id as a string, while download percent is keyed
                    // by the issue's node id.
                    issue.Bought = listBought.IsIssueBought(issue.Id.ToString());
                    issue.DownloadPercent = DownloadIssuesController.GetIssueDownloadPercent(issue.Node.Id);
                }
	        }
	        ReplyToUI<EvPutPublishing>(model, ReplyToUIOptions.Normal);
	    }

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        ReplyErrorToUi<EvPutPublishing>(Item.Parameters[0], E);
	    }
	}
}
