/*
 * Holds the current ad scheme in static fields that every instance shares, and keeps it up to
 * date. A timer started by Initialize queues an EvGetAdInternal event on each tick. DoWork fetches
 * the scheme from the server, passing the last known change id, then stores it in memory and in
 * AdSchemeCache and rebuilds a flat list of all banners. When nothing is in memory, Ad and HasAd
 * fall back to a single cache load. Each new scheme is handed to
 * BannersInternalController.NewScheme, and QueueController.HasIdleJobs is set according to whether
 * the data changed.
 */
using System;                                                             
using System.Collections.Generic;
using ConnectivityLayer;
using Miretra.EventManager;
using Velmenix.Cache;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;
using System.Threading;

using Android.Content;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Класс, работающий с рекламой
	/// </summary>
	public class AdInternalController : ControllerBase, IJobController
	{
		/// <summary>
		/// Shared by all instances: each constructor call replaces it, and DoWork passes the latest
		/// value to StatisticsHelper.SendStats.
		/// </summary>
		static Context _context=null;

		public AdInternalController(Context context)
		{
			_context = context;
		}
		/// <summary>
		/// Данные о рекламе
		/// </summary>
		static AdContract _ad_contract = null;
		/// <summary>
		/// Guards _ad_contract, _all_banners, _cache and _in_progress. NewAdScheme takes it again
		/// while TryLoadFromCache already holds it, which Monitor allows on the same thread.
		/// </summary>
		static object _lock_object = new object();

		static AdSchemeCache _cache = null;				
		/// <summary>
		/// Set before the cache read, so a failing or empty cache is tried only once per process.
		/// </summary>
		static bool _tried_cache = false;
		static bool _in_progress = false;

		/// <summary>
		/// Объект, отвечающий за описание рекламы
		/// </summary>
		public static AdContract Ad
		{
			get
			{				
				AdContract ret;
				// Returns null when neither memory nor the one-time cache load supplies a scheme.
				lock (_lock_object)
				{
					if (_ad_contract == null)
						TryLoadFromCache();
					ret = _ad_contract;
				}

				return ret;
			}
		}


		static List<BannerContract> _all_banners = null;

		/// <summary>
		/// Элементы из всех областей всех баннеров
		/// </summary>
		public static List<BannerContract> AllBanners
		{
			get
			{				
				List<BannerContract> ret;
				lock (_lock_object)
				{
					// Hands out a copy, so callers can enumerate it while NewAdScheme replaces
					// _all_banners.
					ret = new List<BannerContract>(_all_banners);
				}
				return ret;
			}
		}

		/// <summary>
		/// Callers hold _lock_object. Any exception from the cache read is swallowed and leaves
		/// _ad_contract null. A loaded scheme is flattened with newData true, which sets
		/// HasIdleJobs.
		/// </summary>
		private static void TryLoadFromCache()
		{
			if (_tried_cache)
				return;
			if (_cache == null)
				_cache = new Velmenix.Cache.AdSchemeCache();
			_tried_cache = true;
			try
			{
				_ad_contract = _cache.GetDataFromCache();
			}
			catch { }
			if (_ad_contract != null)
				NewAdScheme(true);
		}

		/// <summary>
		/// метод, который будет выполняться по таймеру
		/// </summary>
		/// <param name="o"></param>
		public static void TimerTick(object o)
		{
			// Runs first on every tick, so the interval can switch from the 30-second retry to the
			// server period once settings arrive.
			updateTimerInterval();
			ModelAdInternal model = new ModelAdInternal();

			// Only queues an event carrying a fresh model; nothing is fetched on the timer thread
			// itself.
			EvGetAdInternal ev = new EvGetAdInternal(null, 0, 0, model);
			EvOperator.Instance.AddEvent(ev);

		}

		static Timer _timer = null;
		static bool _timerIsCorrect = false;
		/// <summary>
		/// Обновить интервал срабатывания таймера
		/// </summary>
		private static void updateTimerInterval()
		{
			// Once a server-based period is in place, the timer is never rebuilt.
			if (_timerIsCorrect)
				return;
			// The default is 30 000 ms until settings are ready. AdUpdatePeriod is in minutes, so
			// a value of 5 gives 5 * 1000 * 60 = 300 000 ms.
			int period = 30000;
			if (ServerSettingsCache.SettingsReady())
			{
				period = ServerSettingsCache.GetSettings().AdUpdatePeriod * 1000 * 60;
				_timerIsCorrect = true;
			}
			else if(_timer!=null)
				return;
			// The new timer has a zero due time, so it fires immediately after replacing the old
			// one.
			if (_timer != null)
				_timer.Dispose();
			_timer = new Timer(TimerTick, null,0, period);
		}

		/// <summary>
		/// Создать таймер для запросов рекламы
		/// </summary>
		public static void Initialize()
		{
			updateTimerInterval();
		}

		/// <summary>
		/// Runs only when the server returned a different change id. It clears all promo attempt
		/// counts, then records ShiftEveryTime + 1 attempts for each promo banner with
		/// ShiftEveryTime above 1 (3 gives 4). That meets the count &gt;= ShiftEveryTime test in
		/// BannerFrequencyAllows, so such a banner can show right after a new scheme.
		/// </summary>
		private static void NewAdSchemeFromServer()
		{
			// обнулим баннерам счёт показов
			AdContract a = _ad_contract;
			PromoBannerShowAttemptsStorage storage = new PromoBannerShowAttemptsStorage();
			storage.RemoveAll();

			foreach (var i in a.Ad.Promo)
				if (i.ShiftEveryTime > 1)
				{
					for (int ix = 0; ix <= i.ShiftEveryTime; ix++) 
						storage.RecordAttempt(BannersInternalController.GetBannerIdForBannerContract(i));
				}
		}

		/// <summary>
		/// Flattens the sections in the order Bottom, FullScreen, Promo, List, Document, then
		/// clears the banner view history. newData only decides HasIdleJobs; false clears it.
		/// </summary>
		private static void NewAdScheme(bool newData)
		{
			// подгрузим все баннеры
			AdContract a = _ad_contract;
			lock (_lock_object)
			{
				_all_banners = new List<BannerContract>();
				foreach (var i in a.Ad.Bottom)
					_all_banners.Add(i);
				foreach (var i in a.Ad.FullScreen)
					_all_banners.Add(i);
				foreach (var i in a.Ad.Promo)
					_all_banners.Add(i);
				foreach (var i in a.Ad.List)
					_all_banners.Add(i);
				foreach (var i in a.Ad.Document)
					_all_banners.Add(i);
			}

			BannersInternalController.NewScheme();

			QueueController.HasIdleJobs = newData;//вызовется BannersInternalController.DoWork
		}

		/// <summary>
		/// Загрузить с сервера
		/// </summary>
		/// <param name="oModel"></param>
		protected override void DoWork(object[] oModel)
		{
			TimeLog.AddLogEntry("InfoLog", "Get ad scheme");
			// Without server settings nothing is fetched, and the timer keeps retrying every 30
			// seconds.
			if (!ServerSettingsCache.SettingsReady())
				return;

			lock (_lock_object)
			{
				// Only one fetch runs at a time; a concurrent call returns immediately.
				if (_in_progress)
					return;
				_in_progress = true;
			}
			try
			{
				Velmenix.DALs.AdDAL DAL = new Velmenix.DALs.AdDAL();
				// An empty version is sent when no scheme is known yet.
				string currentVersion = string.Empty;
				if (HasAd())
					currentVersion = Ad.Technik.ServerInfo.LastChangeId;

				var regionId = SettingsController.GetRegionId();
				AdContract data = DAL.GetAd(currentVersion, regionId.ToString());
				// A null Ad means no new data. Stats are still sent, and the thrown exception is
				// swallowed below, so the stored scheme stays in place.
				if (data.Ad == null)
				{
					StatisticsHelper.SendStats(_context, true);
					throw new NotModifiedException();
				}
				lock (_lock_object)
				{
					_ad_contract = data;
					if (_cache == null)
						_cache = new Velmenix.Cache.AdSchemeCache();
					_cache.SaveToCache(data);
				}				

				// Both checks compare against the version captured before the request. Equal
				// change ids therefore re-flatten the data without requesting idle jobs or
				// resetting promo counters.
				NewAdScheme(currentVersion != data.Technik.ServerInfo.LastChangeId);

				if (currentVersion != data.Technik.ServerInfo.LastChangeId)
					NewAdSchemeFromServer();

				StatisticsHelper.SendStats(_context, true);
			}
			catch { }

			// Reached after success and after any exception swallowed in the try block, so the
			// guard is released either way.
			lock (_lock_object)
			{
				_in_progress = false;
			}

		}

		/// <summary>
		/// Обработчик ошибок
		/// </summary>
		/// <param name="E"></param>
		/// <param name="Item"></param>
		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
		}

		/// <summary>
		/// Может ли приложение показывать рекламу?
		/// </summary>
		/// <returns></returns>
		public static bool HasAd()
		{
			lock (_lock_object)
			{
				if (_ad_contract == null)
					TryLoadFromCache();
				return _ad_contract != null;
			}
		}

		/// <summary>
		/// Есть ли подходящие баннеры?
		/// </summary>
		/// <param name="targetId"></param>
		/// <param name="viewId"></param>
		/// <returns></returns>
		public static bool HasMatchingBanners(int targetId, uint viewId)
		{
			// Uses promo false, so promo attempt counts are not applied. Returns false until a
			// scheme has been flattened into _all_banners.
			if (!HasAd())
				return false;
			if (_all_banners == null)
				return false;
			var banner = _all_banners.Find((a) => { return BannersInternalController.BannerFits(a, targetId, viewId, false); });
			return banner != null;
		}
	}
}
