/*
 * Job that loads the subscriptions for the model's publishing id through SubscriptionsDAL and
 * returns them to the UI, reporting any failure as an EvPutSubscriptions error.
 */
using System;
using ConnectivityLayer;
using Velmenix.DALs;

namespace Velmenix.BusinessLogics
{
	public class SubscriptionsController : ControllerBase, IJobController
	{
		#region constructor

		public SubscriptionsController ()
		{
		}

		#endregion

		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelSubscriptions model = GetModel<ModelSubscriptions> (oModel);
			SubscriptionsDAL dal = new SubscriptionsDAL ();
			var data = dal.GetData (model.PublishingId);
			model.Subscriptions = data;
			ReplyToUI<EvPutSubscriptions> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutSubscriptions> (Item.Parameters [0], E);
		}

		#endregion
	}
}
