/*
 * Builds the list of ad banners and news items for one view request and, for some request types,
 * picks a fullscreen banner, then replies to the UI with the filled model. Banners come from the
 * ad configuration bucket chosen by request type, and news fills the remaining slots. The mix is
 * interleaved differently by device type. Static sets keyed by view ID are shared by all instances
 * and make bottom pixels, fullscreen banners and fullscreen pixels count at most once per view.
 * Recording pixels also triggers the hourly statistics send.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ConnectivityLayer;

using Velmenix.CommonClasses;

using Android.Content;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Ad worker
	/// </summary>
	public class AdForViewController : ControllerBase, IJobController
	{
		/// <summary>
		/// Static, so each new controller replaces the context that every instance uses for
		/// statistics sends.
		/// </summary>
		static Context _context = null;
		/// <summary>
		/// View IDs that already got a fullscreen banner; read and updated only inside the lock on
		/// _lock_object.
		/// </summary>
		private static HashSet<uint> _sent_fullscreen_banner_for = new HashSet<uint>();
		/// <summary>
		/// View IDs whose fullscreen pixels were recorded; consulted only when no fullscreen banner
		/// was found.
		/// </summary>
		private static HashSet<uint> _count_fullscreen_pixel_for = new HashSet<uint>();
		/// <summary>
		/// View IDs whose bottom pixels were recorded, so repeated requests for the same view do
		/// not count them again.
		/// </summary>
		private static HashSet<uint> _count_bottom_pixel_for = new HashSet<uint>();
		private static object _lock_object = new object();

		public AdForViewController(Context context)
		{
			_context = context;
		}

		public override JobQueueItem GetWorkItem(params object[] args)
		{
			JobQueueItem item = base.GetWorkItem(args);
			// Flags the item as not cancelable before it is handed back for queuing.
			item.Cancelable = false;
			return item;
		}

		protected override void DoWork(object[] oModel)
		{
			ModelAdForView br = GetModel<ModelAdForView>(oModel);
			// Serves both as the number of interleave rounds below and as the minimum number of
			// news items requested.
			int TOTAL_NEWS = 2;

			List<BannerOrNews> banners = new List<BannerOrNews>();
			
			// Without an ad configuration, banners stays empty and the result is built from news
			// only.
			if (AdInternalController.HasAd())
			{
				switch (br.RequestType)
				{
					case AdForViewRequestType.ArticleBanner:
					case AdForViewRequestType.Foto:
					case AdForViewRequestType.FirstLaunchAndArticleBanner:
	                    // Each case asks for up to four banners but passes a different bucket:
	                    // Bottom for articles and photos, List for main, Document for search.
	                    banners = BannersInternalController.GetBanners(br.TargetId, 4, br.requestHeader.viewID, 
	                        0, AdInternalController.Ad.Ad.Bottom, false);
						break;
					case AdForViewRequestType.Main:
	                    banners = BannersInternalController.GetBanners(br.TargetId, 4, br.requestHeader.viewID, 
	                        0, AdInternalController.Ad.Ad.List, false);
						break;
					case AdForViewRequestType.Search:
	                    banners = BannersInternalController.GetBanners(br.TargetId, 4, br.requestHeader.viewID,
	                        0, AdInternalController.Ad.Ad.Document, false);
						break;
				}
				BasicTypesHelper.Shuffle(banners);
			}

            // Requests enough news to fill four slots, but never fewer than two: 0 banners gives
            // 4, 3 banners gives Max(1, 2) = 2.
            List<BannerOrNews> news = NewsInternalController.GetNews(Math.Max(4 - banners.Count, TOTAL_NEWS), true);

			List<BannerOrNews> result = new List<BannerOrNews>();

			if (Persistents.Device == DeviceType.Tablet || Persistents.Device == DeviceType.Smartphone)
            {
                bool first = true;
                int bannerIndex = 0;
                int newsIndex = 0;

                // Each round adds a banner, or a news item once banners run out, followed by a
                // news item; 4 banners and 2 news give B, N, B, N.
                for (int i = 0; i < TOTAL_NEWS; i++)
                {
                    if (first)
                    {
                        if (banners.Count > bannerIndex) {
                            result.Add(banners[bannerIndex]); bannerIndex++;
                        }
                        else if (news.Count > newsIndex) {
                            result.Add(news[newsIndex]); newsIndex++;
                        }

                        if (news.Count > newsIndex) {
                            result.Add(news[newsIndex]); newsIndex++;
                        }
                    }
                    else
                    {
                        if (news.Count > newsIndex) {
                            result.Add(news[newsIndex]); newsIndex++;
                        }
                        if (banners.Count > bannerIndex) {
                            result.Add(banners[bannerIndex]); bannerIndex++;
                        }
                        else if (news.Count > newsIndex) { // банер был последний
                            result.Add(news[newsIndex]); newsIndex++;
                        }
                    }
                }

                // Tops the list up to four with leftover banners and, unless the request comes
                // from the start node, leftover news.
                while (result.Count < 4 && (bannerIndex < banners.Count || (newsIndex < news.Count && !br.FromStartNode)))
                {
                    if (banners.Count > bannerIndex)
                        result.Add(banners[bannerIndex++]);
                    if (news.Count > newsIndex && !br.FromStartNode)
                        result.Add(news[newsIndex++]);
                }

				// Bottom pixels are recorded once per view, never for the first-launch request
				// type and only when an ad configuration exists.
				if ( br.RequestType != AdForViewRequestType.FirstLaunchAndArticleBanner  
					&& !_count_bottom_pixel_for.Contains(br.requestHeader.viewID) 
					&& AdInternalController.HasAd()
				)
				{
					var bottomPixels = AdInternalController.Ad.Ad.BottomPixel;

					if (bottomPixels != null)
					{
						foreach (var pixel in bottomPixels)
						{
							if (BannersInternalController.BannerFits(pixel, br.TargetId, br.requestHeader.viewID, false))
							{
								// Bottom pixel shows use event ID 0; fullscreen pixels below use
								// 10.
								int eventId = 0;
								BannersInternalController.BannerShown(pixel.Id, eventId, pixel.PlatformId, br.requestHeader.viewID, br.TargetId);
							}
						}
					}

					// The view is marked even when no pixel fit, so later requests for it skip
					// this block.
					_count_bottom_pixel_for.Add(br.requestHeader.viewID);
					StatisticsHelper.SendStats(_context);
				}
			}
			else if (banners.Count > 0)
			{
				// On other device types only the first shuffled banner is shown, and the fetched
				// news is not used.
				result.Add(banners[0]);

				if (br.RequestType == AdForViewRequestType.Main && banners.Count > 1)
				{
					BasicTypesHelper.Shuffle(banners);
					// Reshuffles and takes a banner that differs by reference from the one already
					// added, so the main view gets two distinct banners.
					result.Add(banners.First(b => b != result[0]));
				}
			}

			br.Items = result.ToArray();
			// Cleared first so the model carries no fullscreen banner unless one is chosen below.
			br.FullScreenBanner = null;
			
			// The lock makes the check-and-add on the fullscreen sets atomic across concurrent
			// requests, so a view gets at most one fullscreen banner.
			lock (_lock_object)
			{
				if (
					br.RequestType != AdForViewRequestType.FirstLaunchAndArticleBanner 
					&& br.RequestType != AdForViewRequestType.Main 
					&& br.RequestType != AdForViewRequestType.Search
					&& !_sent_fullscreen_banner_for.Contains(br.requestHeader.viewID)
					&& AdInternalController.HasAd()
				)
				{
                    List<BannerOrNews> fullscreenBanners = BannersInternalController.GetBanners(br.TargetId, 1, br.requestHeader.viewID,
                        10, AdInternalController.Ad.Ad.FullScreen, true);

					if (fullscreenBanners.Count > 0)
					{
						br.FullScreenBanner = fullscreenBanners[0].Banner;
						br.FullScreenBanner.Type = BannerType.FullScreen;
						_sent_fullscreen_banner_for.Add(br.requestHeader.viewID);
					}
					else if (!_count_fullscreen_pixel_for.Contains(br.requestHeader.viewID))
                    {
                        var fullscreenPixels = AdInternalController.Ad.Ad.FullScreenPixel;

						if (fullscreenPixels != null)
						{
							foreach (var banner in fullscreenPixels)
							{
								if (BannersInternalController.BannerFits(banner, br.TargetId, br.requestHeader.viewID, false))
								{
									int eventId = 10;

									BannersInternalController.BannerShown(banner.Id, eventId, banner.PlatformId, br.requestHeader.viewID, br.TargetId);
								}
							}
						}

						_count_fullscreen_pixel_for.Add(br.requestHeader.viewID);
						StatisticsHelper.SendStats(_context);
					}
				}
			}

            ReplyToUI<EvPutAdForView>(br);
		}

	    protected override void ErrorHandler(Exception E, JobQueueItem Item)
	    {
	        // Replies with the first job parameter, the model, so the UI can match the failure to
	        // its request.
	        ReplyErrorToUi<EvPutAdForView>(Item.Parameters[0], E);
	    }
	}

}
