/*
 * Posts an EvGetBannersInternal event with an empty ModelBannersInternal, and ignores any error;
 * unlike QueueController.QueueIdle, it does not check an idle-jobs flag first.
 */
using System;

using Miretra.EventManager;
using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
    public class IdleController : ControllerBase, IJobController
    {
        protected override void DoWork(object[] oModel)
        {
            ModelBannersInternal model = new ModelBannersInternal();
            EvGetBannersInternal ev = new EvGetBannersInternal(null, 0, 0, model);

            EvOperator.Instance.AddEvent(ev);
        }

        protected override void ErrorHandler(Exception E, JobQueueItem Item)
        {
        }
    }
}
