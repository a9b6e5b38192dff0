/*
 * Passes a batch of displayed news ids to NewsInternalController.NewsShown and sends no reply. Its
 * work items are made non-cancelable, so QueueController's cancel checks, which test Cancelable,
 * skip them.
 */
using System;

using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
    public class NewsShownController : ControllerBase, IJobController
    {
        public NewsShownController()
            : base()
        { }

        public override JobQueueItem GetWorkItem(params object[] args)
        {
            JobQueueItem result = base.GetWorkItem(args);
            result.Cancelable = false;
            return result;
        }

        /// <summary>
        /// Executes queue controller
        /// </summary>
        protected override void DoWork(object[] oModel)
        {
            var model = GetModel<ModelNewsShown>(oModel);

            foreach (int id in model.Ids)
            {
                NewsInternalController.NewsShown(id);
            }
        }

        protected override void ErrorHandler(Exception E, JobQueueItem Item)
        {
        }
    }
}
