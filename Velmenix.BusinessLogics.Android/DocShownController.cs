/*
 * Records a view of a non-free document in PaidDocumentStorage, the storage DocumentController
 * counts recent views from to limit access; no reply is sent, and errors are dropped.
 */
using System;
using Velmenix.Cache;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;
using ConnectivityLayer;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	public class DocShownController : ControllerBase, IJobController
	{
		private PaidDocumentStorage paidController = new PaidDocumentStorage();
		private BoughtIssuesStorage boughtStorage = new BoughtIssuesStorage();

		public DocShownController()
		{
		}

		public override JobQueueItem GetWorkItem(params object[] args)
		{
			JobQueueItem Result = base.GetWorkItem(args);
			Result.Cancelable = false;
			return Result;
		}

		protected override void DoWork(object[] oModel)
		{
			ModelDocShown psm = GetModel<ModelDocShown>(oModel);
			// если документ считается платным
            if(!psm.fromStartNode && !psm.paymentStatus.Equals("free") 
                && !boughtStorage.IsIssueBought(psm.issueID.ToString())
                && paidController.IsDocumentNew(psm.Id.ToString()))
            {
                paidController.RecordView(psm.Id.ToString());
            }
		}
		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
		}
	}
}
