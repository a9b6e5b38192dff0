/*
 * Job that gets from PictureCache as many splash image URLs as the model's Count asks for and
 * returns them to the UI.
 */
using System;
using ConnectivityLayer;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	public class SplashScreenController : ControllerBase, IJobController
	{
		#region constructor

		public SplashScreenController ()
		{
		}

		#endregion

		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelSplashScreen model = GetModel<ModelSplashScreen> (oModel);

			PictureCache cache = new PictureCache();
			model.URLs = cache.GetSplashUrls(model.Count);
			ReplyToUI<EvPutSplashScreen> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutSplashScreen> (Item.Parameters [0], E);
		}

		#endregion
	}
}
