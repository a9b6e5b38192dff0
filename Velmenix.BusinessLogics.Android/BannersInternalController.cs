/*
 * Tracks and downloads the HTML bodies of every banner in the current ad scheme, and decides which
 * banners may be shown. Banners are keyed by an "id_platform" string. UpdateBannerList rebuilds
 * the per-banner load state whenever AdInternalController reports a new LastChangeId. DoWork
 * downloads at most one missing body per run into BannersStorage and sets
 * QueueController.HasIdleJobs while work remains. BannerFits combines the targeting list, the date
 * window, and frequency rules fed by BannerShowsStorage, promo attempt counts, and the view
 * history recorded by GetBanners and BannerShown.
 */
using System;                                                             
using System.Collections.Generic;
using System.Linq;
using ConnectivityLayer;
using Velmenix.CommonClasses;
using Velmenix.LocalStorage;
using FenviNia.DataContracts.Tablet;

using System.Net;
using System.IO;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Класс, работающий с баннерами
	/// </summary>
	public class BannersInternalController : ControllerBase, IJobController
	{		
		private object _lock_object = new object();
		public BannersInternalController()
		{
		}

		/// <summary>
		/// Получить идентификатор баннера из информации о нём
		/// </summary>
		/// <param name="banner"></param>
		/// <returns></returns>
		public static string GetBannerIdForBannerContract(BannerContract banner)
		{
			// Builds the storage key, e.g. Id 12 and PlatformId 3 give "12_3". The overload below
			// and GetBannerContractIdFromBannerId must use the same format.
			return banner.Id.ToString() + "_" + banner.PlatformId.ToString();
		}

		public static string GetBannerIdForBannerContract(int id, int platformId)
		{
			return id.ToString() + "_" + platformId.ToString();
		}

		/// <summary>
		/// Распарсить id баннера в два числа по знаку "подчерк"
		/// </summary>
		/// <param name="bannerId"></param>
		/// <returns></returns>
		public static BannerIdParts GetBannerContractIdFromBannerId(string bannerId)
		{
			// Returns null for a null id or one that does not split into exactly two parts, such
			// as "12_3_4". int.Parse throws when a part is not a number.
			if (bannerId == null)
				return null;
			var parts = bannerId.Split('_');

			if (parts.Length != 2)
				return null;

			BannerIdParts ret = new BannerIdParts();

			ret.Id = int.Parse(parts[0]);
			ret.PlatformId = int.Parse(parts[1]);

			return ret;

		}

		/// <summary>
		/// Per-banner record of the current body URLs, and whether the body held in storage matches
		/// each URL.
		/// </summary>
		class BannerLoadInfo
		{
			public string Id;
			public bool LoadedSmallBody;
			public bool LoadedBigBody;
			public string SmallBodyUrl;
			public string BigBodyUrl;
		}

		/// <summary>
		/// Идентификаторы баннера
		/// </summary>
		public class BannerIdParts
		{
			public int Id;
			public int PlatformId;
		}

		private static bool _in_progress = false;
		/// <summary>
		/// Starts empty, so the first UpdateBannerList call with a non-empty change id builds the
		/// list.
		/// </summary>
		private static string _ads_last_changeId = string.Empty;
		private static BannersStorage _storage = new BannersStorage();

		/// <summary>
		/// The view id at which each banner was last shown. It is cleared by NewScheme and read for
		/// the ShiftEveryTime spacing rule.
		/// </summary>
		private static Dictionary<string, uint> _lastViewIdForBanner=new Dictionary<string,uint>();
		private static object _lock_last_view_ids=new object();

		/// <summary>
		/// Null until the first UpdateBannerList; read and rebuilt only under _lock_bannerlist.
		/// </summary>
		static List<BannerLoadInfo> _load_status = null;
		static object _lock_bannerlist=new object();

		/// <summary>
		/// Reuses the entry from the previous list when the id is known, resetting a loaded flag
		/// only for a part whose URL changed. If only BigBody changed, LoadedSmallBody is kept.
		/// </summary>
		private static BannerLoadInfo GetBannerInfo(BannerContract banner, Dictionary<string, BannerLoadInfo> older)
		{
			string bannerId = GetBannerIdForBannerContract(banner);
			if (older.ContainsKey(bannerId))
			{
				BannerLoadInfo oldBanner = older[bannerId];
				if (oldBanner.BigBodyUrl != banner.BigBody)
				{
					oldBanner.BigBodyUrl = banner.BigBody;
					oldBanner.LoadedBigBody = false;
				}
				if (oldBanner.SmallBodyUrl != banner.SmallBody)
				{
					oldBanner.SmallBodyUrl = banner.SmallBody;
					oldBanner.LoadedSmallBody = false;
				}
				return oldBanner;
			}

			BannerLoadInfo loadInfo=new BannerLoadInfo();
			loadInfo.Id = bannerId;
			loadInfo.BigBodyUrl = banner.BigBody;
			loadInfo.SmallBodyUrl = banner.SmallBody;
			loadInfo.LoadedBigBody = loadInfo.LoadedSmallBody = false;

			return loadInfo;
		}

		/// <summary>
		/// Callers hold _lock_bannerlist. The change id is recorded first, then the list is rebuilt
		/// from all five sections and shuffled. Stored bodies of banners no longer in the scheme
		/// are deleted. Finally each loaded flag is set from storage where the stored URL still
		/// matches.
		/// </summary>
		private static void UpdateBannerList()
		{
			// список баннеров устарел. надо обновить
			if (!AdInternalController.HasAd())
				return;
			if (_ads_last_changeId == AdInternalController.Ad.Technik.ServerInfo.LastChangeId)
				return;
			_ads_last_changeId = AdInternalController.Ad.Technik.ServerInfo.LastChangeId;

			// проверим на всякий
			Dictionary<string, BannerLoadInfo> oldLoadStatus = new Dictionary<string, BannerLoadInfo>();
			if (_load_status != null)
			{
				foreach (var i in _load_status)
					oldLoadStatus.Add(i.Id, i);
			}
			
			_load_status = new List<BannerLoadInfo>();

			AdContract ad = AdInternalController.Ad;

			// загружаем все
			foreach (var i in ad.Ad.Bottom)
			{
				BannerLoadInfo loadInfo = GetBannerInfo(i, oldLoadStatus);
				_load_status.Add(loadInfo);
			}
			foreach (var i in ad.Ad.FullScreen)
			{
				BannerLoadInfo loadInfo = GetBannerInfo(i, oldLoadStatus);
				_load_status.Add(loadInfo);
			}
			foreach (var i in ad.Ad.Promo)
			{
				BannerLoadInfo loadInfo = GetBannerInfo(i, oldLoadStatus);
				_load_status.Add(loadInfo);
			}
			foreach (var i in ad.Ad.List)
			{
				BannerLoadInfo loadInfo = GetBannerInfo(i, oldLoadStatus);
				_load_status.Add(loadInfo);
			}
			foreach (var i in ad.Ad.Document)
			{
				BannerLoadInfo loadInfo = GetBannerInfo(i, oldLoadStatus);
				_load_status.Add(loadInfo);
			}

			// перетасуем
			_load_status.Shuffle();

			// удалим старые ненужные
			string[] toSaveIDs = new string[_load_status.Count];
			int index = 0;
			foreach (var i in _load_status)
				toSaveIDs[index++] = i.Id;
			// Stored bodies for banners missing from the new scheme are removed, so storage only
			// holds current banners.
			_storage.DeleteAllBut(toSaveIDs);


			// проверим, загружены ли уже какие-то части баннеров
			foreach(var banner in _load_status)
			{
				BannersStorage.BannerFullInfo cached = _storage.GetBannerInfo(banner.Id);
				if (cached == null)
					continue;
				// A stored body counts as loaded only if it was fetched from the banner's current
				// URL.
				if ((cached.BigBody != null) && (cached.BigBodyUrl == banner.BigBodyUrl))
					banner.LoadedBigBody = true;
				if ((cached.SmallBody != null) && (cached.SmallBodyUrl == banner.SmallBodyUrl))
					banner.LoadedSmallBody = true;
			}
		}

		/// <summary>
		/// Загрузить html с сервера по URL
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		private static string LoadHtml(string url)
		{
			// A synchronous request. Network errors propagate to the caller; from DoWork they
			// reach ErrorHandler.
			WebRequest wr = WebRequest.Create(url);
			using (WebResponse resp=wr.GetResponse())
			using (Stream stream=resp.GetResponseStream())
			{
				return new StreamReader(stream).ReadToEnd();
			}
		}

		/// <summary>
		/// Загрузить баннер
		/// </summary>
		/// <param name="banner"></param>
		/// <param name="BigBody"></param>
		private static bool LoadBannerPart(BannerLoadInfo banner, bool BigBody)
		{
			// Returns true only when it actually downloaded a body. It returns false when the part
			// is already flagged, has no URL, or is found in storage (then only the flag is set).
			// Each call handles just the part selected by BigBody.
			if (BigBody && !banner.LoadedBigBody && banner.BigBodyUrl != null && !banner.BigBodyUrl.Equals(string.Empty))
			{
				// надо попробовать загрузить большое тело	
				var body = _storage.GetBannerInfo(banner.Id);
				if (body == null || body.BigBodyUrl != banner.BigBodyUrl || body.BigBody == null)
				{
					// надо загрузить

					string html = LoadHtml(banner.BigBodyUrl);
					_storage.AddBannerInfo(banner.Id, banner.BigBodyUrl, html, true);
					banner.LoadedBigBody = true;

					return true;
				}
				else
				{
					// тело уже загружено
					banner.LoadedBigBody = true;
				}
			}

			if (!BigBody && !banner.LoadedSmallBody && banner.SmallBodyUrl != null && !banner.SmallBodyUrl.Equals(string.Empty))
			{
				// надо попробовать загрузить маленькое тело	
				var body = _storage.GetBannerInfo(banner.Id);
				if (body == null || body.SmallBodyUrl != banner.SmallBodyUrl || body.SmallBody == null)
				{
					// надо загрузить

					string html = LoadHtml(banner.SmallBodyUrl);
					_storage.AddBannerInfo(banner.Id, banner.SmallBodyUrl, html, false);
					banner.LoadedSmallBody = true;

					return true;
				}
				else
				{
					// тело уже загружено
					banner.LoadedSmallBody = true;
				}
			}
			return false;
		}

		/// <summary>
		/// Основное тело
		/// </summary>
		/// <param name="oModel"></param>
		protected override void DoWork(object[] oModel)
		{
			// Each run downloads at most one body, trying the big body before the small one for
			// each banner in shuffled order. HasIdleJobs = true asks for another run; false means
			// every body is present.
			lock (_lock_object)
			{
				if (_in_progress)
					return;
				_in_progress = true;
			}

			bool needNextJob = false;
			lock (_lock_bannerlist)
			{				
				// проверим, соответсвует ли список баннеров списку в рекламе
				if (_ads_last_changeId != AdInternalController.Ad.Technik.ServerInfo.LastChangeId)
				{
					UpdateBannerList();
				}
				
				// по порядку
				foreach (var banner in _load_status)
				{ 
					needNextJob = LoadBannerPart(banner, true);
					if (needNextJob)
						break;
					needNextJob = LoadBannerPart(banner, false);
					if (needNextJob)
						break;
				}
			}

			QueueController.HasIdleJobs = needNextJob;
			// On an exception, ErrorHandler clears this flag instead.
			_in_progress = false;			
		}

		/// <summary>
		/// Возвращает первый из баннеров AdInternalController.AllBanners
		/// с указанными айдишниками.
		/// </summary>
		/// <param name="id"></param>
		/// <param name="platformId"></param>
		/// <returns></returns>
		public static BannerContract GetBanner(int id, int platformId)
		{
			// Searches a copy of AdInternalController.AllBanners; returns null when no banner has
			// both ids.
			return AdInternalController.AllBanners.Where((b) => { return b.Id == id && b.PlatformId == platformId; }).FirstOrDefault();
		}

		/// <summary>
		/// Загруженное тело баннера
		/// </summary>
		/// <param name="id"></param>
		/// <param name="forceLoad"></param>
		/// <returns></returns>
		public static string GetBannerBigBody(string id, bool forceLoad)
		{			
			// Throws ObjectNotFoundException when the id is not in the current list. With
			// forceLoad false, a body not yet downloaded gives null. With forceLoad true, it is
			// downloaded synchronously while _lock_bannerlist is held, blocking DoWork and other
			// lookups until it finishes.
			lock (_lock_bannerlist)
			{	
				// проверим, соответсвует ли список баннеров списку в рекламе
				UpdateBannerList();

				if (_load_status == null)
					return null;

				var bannerInfo = _load_status.Find((a) => { return a.Id == id; });
				if (bannerInfo == null)
					throw new ObjectNotFoundException();
				if (!bannerInfo.LoadedBigBody)
				{
					if (!forceLoad)
						return null;
					LoadBannerPart(bannerInfo, true);
				}
				var cached = _storage.GetBannerInfo(id);
				if (cached == null)
					return null;

				return cached.BigBody;
			}
		}

		/// <summary>
		/// Загруженное тело баннер
		/// </summary>
		/// <param name="id"></param>
		/// <param name="forceLoad"></param>
		/// <returns></returns>
		public static string GetBannerSmallBody(string id, bool forceLoad)
		{
			// Same rules as GetBannerBigBody, applied to the small body.
			lock (_lock_bannerlist)
			{
				// проверим, соответсвует ли список баннеров списку в рекламе
				UpdateBannerList();

				if (_load_status == null)
					return null;

				var bannerInfo = _load_status.Find((a) => { return a.Id == id; });
				if (bannerInfo == null)
					throw new ObjectNotFoundException();
				if (!bannerInfo.LoadedSmallBody)
				{
					if (!forceLoad)
						return null;
					LoadBannerPart(bannerInfo, false);
				}
				var cached = _storage.GetBannerInfo(id);
				if (cached == null)
					return null;

				return cached.SmallBody;
			}
		}

		/// <summary>
		/// Обработчик ошибок
		/// </summary>
		/// <param name="e"></param>
		/// <param name="item"></param>
		protected override void ErrorHandler(Exception e, JobQueueItem item)
		{
			_in_progress = false;
		}

		static HashSet<uint> _knownViews = new HashSet<uint>();
		private static BannerShowsStorage _show_storage = new BannerShowsStorage();

		/// <summary>
		/// Records one attempt for every promo banner in the scheme; BannerFrequencyAllows compares
		/// that count with ShiftEveryTime.
		/// </summary>
		public static void AttemptShowPromoBanners()
		{
			if (!AdInternalController.HasAd())
				return;

			PromoBannerShowAttemptsStorage storage = new PromoBannerShowAttemptsStorage();
			foreach (var i in AdInternalController.Ad.Ad.Promo)
			{
				string id = GetBannerIdForBannerContract(i);
				storage.RecordAttempt(id);
			}
		}

		/// <summary>
		/// canBeBackup is set only when the banner passes the total-view limit. Views are counted
		/// under the current LastChangeId, so a new scheme version starts every count from zero.
		/// </summary>
		private static bool BannerFrequencyAllows(BannerContract banner, uint viewId, int targetId, bool promo, out bool canBeBackup)
		{
			canBeBackup = false;
			if (banner == null)
				return false;
			// Since nrViews is never negative, ShowForBanner 0 always ends in rejection, here or
			// at the total-view check.
			if ((banner.ShowForBanner == 0) && (banner.ShiftEveryTime == 0))
				return false;
			string id = GetBannerIdForBannerContract(banner);

			// FrequencyTargetingPeriod is in minutes (TimeSpan hours, minutes, seconds). For
			// example, count 2 and period 60 reject a banner already shown twice in the last hour.
			if (banner.FrequencyTargetingCount != 0 && banner.FrequencyTargetingPeriod != 0)
			{
				TimeSpan period = new TimeSpan(0, banner.FrequencyTargetingPeriod, 0);
				if (_show_storage.CountViews(period, id, AdInternalController.Ad.Technik.ServerInfo.LastChangeId) >= banner.FrequencyTargetingCount)
					return false;
			}
			// банер столько раз уже был показан
			int nrViews = _show_storage.CountViews(id, AdInternalController.Ad.Technik.ServerInfo.LastChangeId);
			if (nrViews >= banner.ShowForBanner)
				return false;
			// ShowForBanner 5 with 3 views, no frequency targeting and ShiftEveryTime 1 gives 3 +
			// 1 < 5, so the banner may serve as GetBanners' backup.
			if (nrViews + 1 < banner.ShowForBanner && banner.FrequencyTargetingCount == 0 && banner.ShiftEveryTime <=1)
				canBeBackup = true;

			// For promo requests, ShiftEveryTime is the number of recorded attempts needed since
			// the last reset.
			if (promo && banner.ShiftEveryTime != 1)
			{
				PromoBannerShowAttemptsStorage storage = new PromoBannerShowAttemptsStorage();
				int count = storage.CountAttempts(GetBannerIdForBannerContract(banner));
				if (count < banner.ShiftEveryTime)
					return false;
			}
			else if (banner.ShiftEveryTime != 1)
			{
				// Counts views recorded after the banner's last showing whose target fits its
				// targeting. ShiftEveryTime 3, last shown at view 10, and fitting views 11 and 12
				// give 2 < 3, so it is rejected. A banner never shown has lastViewId 0 and skips
				// this check.
				lock (_lock_last_view_ids)
				{
					uint lastViewId = 0;
					if (_lastViewIdForBanner.ContainsKey(id))
						lastViewId = _lastViewIdForBanner[id];
					if (lastViewId != 0)
					{
						int viewsPassed = 0;
						foreach (var i in _viewsAndTargets)
						{
							if(i.Key<=lastViewId)
								continue;
							if (!BannerFitsStatPage(banner, i.Value))
								continue;
							viewsPassed++;
						}
						if (viewsPassed < banner.ShiftEveryTime)
							return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Параметры, с которым показывались просмотры
		/// </summary>
		private static List<KeyValuePair<uint, int>> _viewsAndTargets = new List<KeyValuePair<uint, int>>();

		/// <summary>
		/// Discards the backup flag for callers that only need a yes or no.
		/// </summary>
		public static bool BannerFits(BannerContract banner, int targetId, uint viewId, bool promo)
		{
			bool canBeBackup;
			return BannerFits(banner, targetId, viewId, promo, out canBeBackup);
		}

		/// <summary>
		///  Проверка на совместимость баннера со статьёй. считая частоту, даты начала и конца показа баннера
		/// </summary>
		/// <param name="banner"></param>
		/// <param name="targetId"></param>
		/// <param name="viewId"></param>
		/// <param name="promo"></param>
		/// <returns></returns>
		public static bool BannerFits(BannerContract banner, int targetId, uint viewId, bool promo, out bool canBeBackup)
		{
			// Checks targeting, then the end date, then the begin date (both converted to local
			// time), then frequency. canBeBackup stays false unless the frequency check is
			// reached.
			canBeBackup = false;
			if (BannerFitsStatPage(banner, targetId))
			{
				var now = DateTime.Now;
				if (now <= banner.ShowBannerEndDate.ToLocalTime())
				{
					if (now >= banner.ShowBannerBeginDate.ToLocalTime())
					{
						if (BannerFrequencyAllows(banner, viewId, targetId, promo, out canBeBackup))
						{
							return true;
						}
					}
				}
			}
			return false;
		}



		/// <summary>
		/// Возвращает не более того, что просит Controller.
		/// может возвращать меньше, так как не всегда есть соответствующие баннеры
		/// </summary>
		/// <param name="targetId"></param>
		/// <param name="count"></param>
		/// <param name="viewId"></param>
		/// <param name="eventId"></param>
		/// <param name="SearchIn"></param>
		/// <param name="BigBody"></param>
		/// <returns></returns>
		public static List<BannerOrNews> GetBanners(int targetId, int count, uint viewId, int eventId, List<BannerContract> SearchIn, bool BigBody)
		{
			// Returns as soon as count banners are collected; otherwise the last fitting banner
			// marked canBeBackup is appended again. One such banner b with count 3 yields [b, b].
			// Bodies are never downloaded here, so banners without a stored body are skipped.
			List<BannerOrNews> ret = new List<BannerOrNews>();
			SearchIn.Shuffle();
			BannerOrNews backup = null;

			lock (_lock_last_view_ids)
			{
				// The view is registered before checking banners, so spacing counts for this call
				// already include it. Each view id is added only once.
				if (!_knownViews.Contains(viewId))
				{
					_viewsAndTargets.Add(new KeyValuePair<uint, int>(viewId, targetId));
					_knownViews.Add(viewId);
				}
			}

			List<BannerContract> copy = new List<BannerContract>(SearchIn);
			foreach (var i in copy)
			{
				bool canBeBackup;
				if (BannerFits(i, targetId, viewId, false, out canBeBackup))
				{
					string id = GetBannerIdForBannerContract(i);
					string html;
					if (BigBody)
						html = GetBannerBigBody(id, false);
					else
						html = GetBannerSmallBody(id, false);

					if (html != null)
					{
						BannerOrNews result = new BannerOrNews();
						result.News = null;
						result.Banner = new BannerInfo();
						result.Banner.Id = i.Id;
						result.Banner.PlatfromId = i.PlatformId;
						result.Banner.Html = html;
						result.Banner.IsBigBody = BigBody;
						result.Banner.IsPixel = false;
						result.Banner.Type = BannerType.BigForTop;
						result.Banner.Closeable = i.Closeable;
						result.Banner.Duration = i.Duration;

						if (canBeBackup)
							backup = result;

						ret.Add(result);
						if (ret.Count == count)
							return ret;
					}
				}
			}
			if (backup != null)
			{
				ret.Add(backup);
				if (ret.Count == 1)
					ret.Add(backup);
			}
			return ret;
		}

		/// <summary>
		/// Совместимы ли рекламные настройки баннера с данной статьёй
		/// </summary>
		/// <param name="banner"></param>
		/// <param name="targetId"></param>
		/// <returns></returns>
		public static bool BannerFitsStatPage(BannerContract banner, int targetId)
		{
			// "0" means any target. Otherwise the field is a comma list compared after trimming,
			// e.g. "5, 7" matches target 7.
			if (banner.UserTargeting == "0")
				return true;
			string requested = targetId.ToString();
			string[] possible = banner.UserTargeting.Split(',');
			for (int i = 0; i < possible.Length; i++)
			{
				possible[i] = possible[i].Trim();
				if (possible[i] == requested)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Records the view under the current LastChangeId, which CountViews uses, and remembers
		/// viewId as the starting point for the ShiftEveryTime spacing rule.
		/// </summary>
		public static void BannerShown(int id, int eventId, int platformId, uint viewId, int targetId)
		{
			string bannerId = GetBannerIdForBannerContract(id, platformId);
			_show_storage.RecordView(bannerId, AdInternalController.Ad.Technik.ServerInfo.LastChangeId, eventId);
			lock (_lock_last_view_ids)
			{
				_lastViewIdForBanner[bannerId] = viewId;
			}
		}

		/// <summary>
		/// Called from AdInternalController.NewAdScheme. Clearing the map makes every banner skip
		/// the spacing check until it is shown again.
		/// </summary>
		public static void NewScheme()
		{
			lock (_lock_last_view_ids)
			{
				_lastViewIdForBanner.Clear();
			}
		}
	}
}
