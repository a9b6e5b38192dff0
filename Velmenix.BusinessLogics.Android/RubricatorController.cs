/*
 * Job that loads the rubricator node tree for the current region and returns it to the UI. The
 * region comes from SettingsController. The cache call also gets what ModelCached returns for the
 * request header and the header's last change id.
 */
using System;
using ConnectivityLayer;
using Velmenix.Cache;

namespace Velmenix.BusinessLogics
{
	public class RubricatorController : ControllerBase, IJobController
	{

		#region constructor

		public RubricatorController ()
		{
		}

		#endregion

		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelRubricator model = (ModelRubricator)oModel[0];
			RubricatorCache cache = new RubricatorCache ();
			model.regionID = SettingsController.GetRegionId();
			var data = cache.GetData (model.regionID, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);
			model.nodes = data;
			// When nodes exist, the first node's id is stored in the static
			// NewsInternalController.NodeId; a null or empty result leaves that value unchanged.
			if (data != null && data.Nodes != null && data.Nodes.Count > 0)
			{
				NewsInternalController.NodeId = data.Nodes [0].Id;
			}
			ReplyToUI<EvPutRubricator> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutRubricator> (Item.Parameters [0], E);
		}

		#endregion
	}
}
