/*
 * Handles a system-event job. For the store event it calls
 * DownloadIssuesController.EnsureThreadActive, and other events need no action. The model is then
 * echoed back to the UI as EvPutSystemEvent, and exceptions are reported through ErrorHandler with
 * the same event type.
 */
using System;

using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
	public class SystemEventController : ControllerBase, IJobController
	{
		public SystemEventController ()
		{
		}

		#region Context

		protected override void DoWork(object[] oModel)
		{
			ModelSystemEvent oSystemEvents = this.GetModel<ModelSystemEvent>(oModel);
      SystemEventType currentEvent = oSystemEvents.Event;
      switch (currentEvent) {
        case SystemEventType.EventStore:
          DownloadIssuesController.EnsureThreadActive();
        break;
      }
      this.ReplyToUI<EvPutSystemEvent>(oSystemEvents, ReplyToUIOptions.Normal);
		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutSystemEvent>(Item.Parameters[0], E);
		}
		#endregion
	}
}
