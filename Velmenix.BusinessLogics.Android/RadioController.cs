/*
 * Handles radio operation requests: DoWork replies an EvDoneOpRadio error carrying a plain
 * Exception, and ErrorHandler reports any thrown error with the same event.
 */
using System;
using ConnectivityLayer;

namespace Velmenix.BusinessLogics
{
    public class RadioContoller : ControllerBase, IJobController
    {

        public RadioContoller()
            : base()
        {
        }

        /// <summary>
        /// Executes queue controller
        /// </summary>
        protected override void DoWork(object[] oModel)
        {
            var model = GetModel<ModelRadio>(oModel);

            ReplyErrorToUi<EvDoneOpRadio>(model, new Exception());
        }

        protected override void ErrorHandler(Exception E, JobQueueItem Item)
        {
            ReplyErrorToUi<EvDoneOpRadio>(Item.Parameters[0], E);
        }
    }
}
