/*
 * Records banner statistics, then sends the collected statistics. Events other than 0 and 10 are
 * recorded directly for the model's banner. For 0 and 10, the model's banner is recorded only when
 * both its ids are positive. In that case every pixel banner of the current ad for the model's
 * banner type that BannerFits accepts is recorded too. Jobs cannot be cancelled and errors are
 * dropped.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.BusinessLogics
{
	public class StatEventController : ControllerBase, IJobController
	{
		private static Context _context = null;





		#region constructor

		public StatEventController (Context context)
		{
			_context = context;
		}

		#endregion

		public override JobQueueItem GetWorkItem (params object[] args)
		{
			var item = base.GetWorkItem (args);
			item.Cancelable = false;
			return item;
		}

		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelStatEvent model = GetModel<ModelStatEvent> (oModel);


			Miretra.Logger.Log.Error ("YYYYYYYYYY Banner #" + model.BannerId.ToString () + "_" + model.PlatformId.ToString () +
				" was shown at view " + model.requestHeader.viewID.ToString () +
				"for eventid " + model.EventId.ToString() + " and targetid " + model.TargetId.ToString() +
				" viewid: " + model.requestHeader.viewID.ToString(), string.Empty);
			if (model.EventId != 0 && model.EventId != 10)
				BannersInternalController.BannerShown(model.BannerId, model.EventId, model.PlatformId, model.requestHeader.viewID, model.TargetId);
			else
			{
				// to prevent dup
				if (model.BannerId > 0 && model.PlatformId > 0)
				{
					BannersInternalController.BannerShown(model.BannerId, model.EventId, model.PlatformId, model.requestHeader.viewID, model.TargetId);
				}

				List<BannerContract> banners = null;
				int eventId = -1;

				if (AdInternalController.HasAd())
				{
					AdItemContract ai = AdInternalController.Ad.Ad;
					// FullscreenVertical and Promo pixels are recorded with event 10, and Document
					// and List pixels with event 0. FullscreenHorizontal and any other type record
					// no pixels.
					switch (model.Type)
					{ 
						case BannerType.FullscreenHorizontal:
							banners = null;
							break;
						case BannerType.FullscreenVertical:
							banners = ai.FullScreenPixel;
							eventId = 10;
							break;
						case BannerType.Promo:
							banners = ai.PromoPixel;
							eventId = 10;
							break;
						case BannerType.Document:
							banners = ai.DocumentPixel;
							break;
						case BannerType.List:
							banners = ai.ListPixel;
							break;
					}
				}
				if (banners != null)
				{
					if(model.EventId == 10 || model.EventId == 0)
					// loop
					foreach (BannerContract bc in banners)
					{
						if (BannersInternalController.BannerFits(bc, model.TargetId, model.requestHeader.viewID, false)) // backup
						{
							int eid = 0;
							if (eventId != -1)
								eid = eventId;
							BannersInternalController.BannerShown(bc.Id, eid, bc.PlatformId, model.requestHeader.viewID, model.TargetId);
						}
					}
				}
			}

			// Runs for every event once recording is done.
			StatisticsHelper.SendStats (_context);
		}



		/// <summary>
		/// Empty, so a failed statistics job is never reported to the UI.
		/// </summary>
		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
		}

		#endregion
	}
}
