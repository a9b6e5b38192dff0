/*
 * Answers a UI banner request with one banner's HTML and display settings. A nonzero Id names a
 * specific banner, whose big body is downloaded if it is missing. Otherwise one banner is picked
 * at random from the section chosen by Type, among those that pass
 * BannersInternalController.BannerFits and already have a stored big body. The filled model is
 * sent back as EvPutBanner; ErrorHandler replies with the exception for the job's first parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectivityLayer;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;

using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Класс, реализующий загрузку баннеров
	/// </summary>
	public class BannerController : ControllerBase, IJobController
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		public BannerController()
		{
		}
		/// <summary>
		/// Загрузить с сервера
		/// </summary>
		/// <param name="oModel"></param>
		protected override void DoWork(object[] oModel)
		{
			ModelBanner model = GetModel<ModelBanner>(oModel);
			string bannerId;
			BannerContract banner;
			// A null Id and a zero Id both mean "any banner of the requested type".
			if (model.Id != null && model.Id != 0)
			{
				// загружается конкретный баннер
				bannerId = BannersInternalController.GetBannerIdForBannerContract((int)model.Id, model.PlatformId);
				banner =  BannersInternalController.GetBanner((int)model.Id, model.PlatformId);
				if (banner == null)
					throw new ObjectNotFoundException();

				model.Closeable = banner.Closeable;
				model.Duration = banner.Duration;
				// forceLoad true downloads the body synchronously when it is not yet stored.
				model.Html = BannersInternalController.GetBannerBigBody(bannerId, true);
			}
			else
			{
				// загружаем любой баннер елси Id == 0. отвечать он будет как обычно
				if (model.Type == null || model.TargetId == null)
					throw new ArgumentException("Unfilled model");

				List<BannerContract> toSearchIn = null;
				if (AdInternalController.HasAd())
				{
					AdItemContract ad = AdInternalController.Ad.Ad;

					// Only three types map to a section; any other type leaves toSearchIn null and
					// ends in ObjectNotFoundException.
					switch (model.Type)
					{
						case BannerType.BigForTop:
							toSearchIn = ad.Bottom;
							break;
						case BannerType.FullScreen:
							toSearchIn = ad.FullScreen;
							break;
						case BannerType.Pixel:
							toSearchIn = ad.Promo;
							break;
					}
				}
				if (toSearchIn == null)
					throw new ObjectNotFoundException();

				List<BannerContract> fitting = new List<BannerContract>();
				foreach (var a in toSearchIn)
				{
					// Pixel requests pass promo true, which applies the promo attempt count
					// instead of view spacing.
					if (BannersInternalController.BannerFits(a, (int)model.TargetId, model.requestHeader.viewID, model.Type == BannerType.Pixel))
					{
						string bannerIdFromContract = BannersInternalController.GetBannerIdForBannerContract(a.Id, a.PlatformId);
						// Only banners whose body is already stored qualify, so this branch never
						// waits on a download.
						if (BannersInternalController.GetBannerBigBody(bannerIdFromContract, false) != null)
							fitting.Add(a);
					}
				}

				if (fitting.Count == 0)
					throw new ObjectNotFoundException();
				// Ordering by freshly generated Guids gives a random pick among the fitting
				// banners.
				var shuffled = from a in fitting orderby Guid.NewGuid() select a;
				banner = shuffled.ElementAt(0);
				string id = BannersInternalController.GetBannerIdForBannerContract(banner.Id, banner.PlatformId);

				string body = BannersInternalController.GetBannerBigBody(id, false);

				if (model.Type == BannerType.Pixel)
				{
					// Showing a promo banner clears its attempt count, so it must collect
					// ShiftEveryTime attempts again before BannerFits accepts it.
					PromoBannerShowAttemptsStorage storage = new PromoBannerShowAttemptsStorage();
					storage.RemoveForBanner(id);
				}

				if (body != null)
				{
					model.Html = body;
					model.Id = banner.Id;
					model.PlatformId = banner.PlatformId;
					model.Closeable = banner.Closeable;
					model.Duration = banner.Duration;
				}
				if (model.Html == null)
					throw new ObjectNotFoundException();
			}

			ReplyToUI<EvPutBanner>(model);			
		}

		/// <summary>
		/// Обработчик ошибок
		/// </summary>
		/// <param name="E"></param>
		/// <param name="Item"></param>
		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutBanner>(Item.Parameters[0], E);
		}
	}
}
