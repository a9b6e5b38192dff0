/*
 * Job that searches through SearchDAL with the model's query, offset, node and period (passed as
 * text), limited to the current region from SettingsController, and returns the found documents to
 * the UI.
 */
using System;
using ConnectivityLayer;
using Velmenix.DALs;

namespace Velmenix.BusinessLogics
{
	public class SearchController : ControllerBase, IJobController
	{
		#region constructor

		public SearchController ()
		{
		}

		#endregion

		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelSearch model = GetModel<ModelSearch> (oModel);
			SearchDAL dal = new SearchDAL ();
			int regionId = SettingsController.GetRegionId();
			var data = dal.GetData (model.query, model.offset, model.node, model.period.ToString(), regionId);
			model.Documents = data;
			ReplyToUI<EvPutSearch> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutSearch>(Item.Parameters [0], E);
		}

		#endregion
	}
}
