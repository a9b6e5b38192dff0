/*
 * Cancels the queued jobs registered under the view id from the request header, forces a garbage
 * collection and confirms with EvCancelled; errors come back as an EvCancelled error reply.
 */
using System;
using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
	public class CancelController : ControllerBase, IJobController
	{
	
		public CancelController()
		{
		}

		protected override void DoWork(object[] oModel)
		{

			ModelCancel model = GetModel<ModelCancel>(oModel);

			uint ViewID = model.requestHeader.viewID;


			QueueController.Instance.CancelJobs(ViewID);
			System.GC.Collect();
			ReplyToUI<EvCancelled>(model, ReplyToUIOptions.Normal);
		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvCancelled>(Item.Parameters[0], E);
		}
	}
}
