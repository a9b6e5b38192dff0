/*
 * Keeps an in-memory, newest-first news list for a news banner and decides which items to show
 * next. A timer posts EvGetNewsInternal events. The queued DoWork then calls UpdateNews, which
 * reloads the list for NodeId from NewsCache and prunes the _shown map to ids the server still
 * returns. GetNews hands out items not yet shown, and NewsShown marks ids as shown; both reset the
 * map once nearly everything has been seen. Phones and mini tablets never load or refresh news.
 */
using System;

using Velmenix.CommonClasses;
using Miretra.EventManager;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using System.Collections.Generic;
using System.Threading;

namespace Velmenix.BusinessLogics
{
    public class NewsInternalController : ControllerBase, IJobController
    {

        /// <summary>
        /// Null until the first successful load; TryLoadFromCache treats null as nothing loaded
        /// yet.
        /// </summary>
        static List<BannerOrNews> _news = null;

        /// <summary>
        /// Cutoff date for unshown items in GetNews. MaxValue lets every unshown item through until
        /// the first reset copies in _most_recent_date_updated, the newest PubDate seen.
        /// </summary>
        static DateTime _most_recent_date = DateTime.MaxValue;
        static DateTime _most_recent_date_updated = DateTime.MinValue;
        static int _first_id_updated = 0;

        static object _lock_object = new object();

        static string _last_change_id = null;

        /// <summary>
        /// Maps a news id to whether it has been shown; GetNews treats ids missing from the map as
        /// fresh.
        /// </summary>
        static Dictionary<int, bool> _shown = new Dictionary<int, bool>();

        static public string NodeId = null;
        static bool _timerIsCorrect = false;

        public NewsInternalController()
            : base()
        {
        }

        public static bool HasNews()
        {
            return _news != null && _news.Count > 0;
        }

        static TimerCallback _TimerCallback = new TimerCallback(TimerTick);
        /// <summary>
        /// Runs on a thread-pool timer thread. It first lets the timer switch to the server's
        /// period, then queues a news refresh as an event.
        /// </summary>
        public static void TimerTick(Object o)
        {
            updateTimerInterval();

            ModelNewsInternal model = new ModelNewsInternal();

            EvGetNewsInternal ev = new EvGetNewsInternal(null, 0, 0, model);

            EvOperator.Instance.AddEvent(ev);

        }

        private static Timer _timer = null;
        /// <summary>
        /// Until server settings are ready, a 30-second guard timer is created once and left alone.
        /// Once they are ready, it is replaced by one using NewsUpdatePeriod seconds (for example,
        /// 120 gives 120000 ms), and _timerIsCorrect stops any later rebuild. A due time of 0 makes
        /// each new timer fire at once.
        /// </summary>
        static void updateTimerInterval()
        {
            if (Persistents.Device == DeviceType.Phone || Persistents.Device == DeviceType.MiniTablet)
            {
                return; // no newsBanners
            }

            if (_timerIsCorrect)
            {
                return; // settings are loaded and not changed
            }

            //GuardMode
            int interval = 30 * 1000; // 30 sec
            if (ServerSettingsCache.SettingsReady())
            {
                interval = ServerSettingsCache.GetSettings().NewsUpdatePeriod * 1000;
                _timerIsCorrect = true;
            }
            else
            {
                if (_timer != null)
                {   // guard mode
                    return;
                }
            }
            //GuardModeEnd


            if (_timer != null)
            {
                _timer.Dispose();
            }
            _timer = new Timer(_TimerCallback, null, 0, interval);
        }

        public static void Initialize()
        {
            updateTimerInterval();
        }

        /// <summary>
        /// Only a call made while _news is still null tries a cache-only load. Its failures,
        /// including NotModifiedException, are swallowed and leave _news null.
        /// </summary>
        static void TryLoadFromCache()
        {
            if (_news != null)
                return;

            try
            {
                UpdateNews(true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Throws NotModifiedException when the cache returns no list, leaving _news untouched;
        /// both callers catch it.
        /// </summary>
        private static void UpdateNews(bool fromCache = false)
        {
            if (Persistents.Device == DeviceType.Phone || Persistents.Device == DeviceType.MiniTablet)
            {
                return; //no newsBanners
            }

            NewsCache cache = new NewsCache();
            ShortDocumentsContract data = cache.GetData(NodeId, 0, 0, fromCache, _last_change_id);
            if (data == null || data.ShortDocuments == null)
                throw new NotModifiedException();

            HashSet<int> remote_ids = new HashSet<int>();

            foreach (ShortDocumentItemContract s in data.ShortDocuments)
            {
                remote_ids.Add(s.Id);

                if (s.PubDate > _most_recent_date_updated)
                {
                    _most_recent_date_updated = s.PubDate;
                }
            }

            lock (_lock_object)
            {
                // Ids the server no longer returns are dropped from the shown map, so the map only
                // tracks current items.
                List<int> drop_ids = new List<int>();
                foreach (var s in _shown)
                {
                    if (!remote_ids.Contains(s.Key))
                    {
                        drop_ids.Add(s.Key);
                    }
                }
                foreach (int id in drop_ids)
                {
                    _shown.Remove(id);
                }

                _news = new List<BannerOrNews>();

                foreach (ShortDocumentItemContract e in data.ShortDocuments)
                {
                    // New ids start as not shown, and ids already in the map keep their flag
                    // across reloads.
                    if (!_shown.ContainsKey(e.Id))
                        _shown[e.Id] = false;

                    BannerOrNews bon = new BannerOrNews();
                    bon.Banner = null;
                    bon.News = e;
                    _news.Add(bon);
                }
                // Sorted by PubDateUnixTime in descending order, so GetNews walks the list newest
                // first.
                _news.Sort(delegate(BannerOrNews x, BannerOrNews y)
                {
                    return (int)(y.News.PubDateUnixTime - x.News.PubDateUnixTime);
                });
            }
        }

        /// <summary>
        /// Runs under _lock_object. TryLoadFromCache may call UpdateNews, whose lock on the same
        /// object this thread simply re-enters, because Monitor locks are reentrant.
        /// </summary>
        public static List<BannerOrNews> GetNews(int desired_count, bool canclear = true)
        {
            lock (_lock_object)
            {
                TryLoadFromCache();

                if (_news != null)
                {
                    List<BannerOrNews> result = new List<BannerOrNews>();
                    foreach (BannerOrNews n in _news)
                    {
                        // An item qualifies if it is absent from the map, or if it is unshown and
                        // not newer than _most_recent_date; collection stops at desired_count.
                        if (!_shown.ContainsKey(n.News.Id) ||
                            (_shown[n.News.Id] == false && n.News.PubDate <= _most_recent_date)
                           )
                        {
                            result.Add(n);
                        }

                        if (result.Count == desired_count)
                        {
                            break;
                        }
                    }

                    // Example: five items, desired_count 3, four already shown gives one result.
                    // With canclear, the map is cleared, the cutoff moves to the newest date seen,
                    // and _news[0], _news[1] and so on are appended, skipping the one already
                    // taken, until there are three. With fewer than desired_count items, the short
                    // result is returned.
                    if (result.Count < desired_count && canclear)
                    {
                        _shown.Clear();
                        _most_recent_date = _most_recent_date_updated;

                        int i = 0;
                        if (_news.Count >= desired_count)
                        {
                            while (result.Count < desired_count)
                            {
                                if (!result.Contains(_news[i]))
                                    result.Add(_news[i]);
                                i++;
                            }
                        }
                    }

                    return result;
                }
                else
                {
                    return new List<BannerOrNews>();
                }
            }
        }

        /// <summary>
        /// Marks an id as shown and logs its title and date. Once fewer than two ids in the map
        /// remain unshown, the map is cleared. Example: with ids 1, 2 and 3 and id 1 already shown,
        /// showing 2 leaves one unshown, so the map is cleared.
        /// </summary>
        public static void NewsShown(int id)
        {
            lock (_lock_object)
            {
                string title = string.Empty;
                foreach (var item in _news)
                {
                    if (item.News.Id == id)
                    {
                        title = item.News.Title + "(" + item.News.PubDate.ToString() + ")";
                        break;
                    }
                }
                TimeLog.AddLogEntry("InfoLog", string.Format(" <- [shown] [{0}] \"{1}\"", id, title));

                _shown[id] = true;
                int notShown = 0;
                foreach (var p in _shown)
                {
                    if (!p.Value)
                    {
                        notShown++;
                    }
                    if (notShown >= 2)
                    {
                        return;
                    }
                }
                _shown.Clear();
            }

        }

        /// <summary>
        /// Executes queue controller
        /// </summary>
        protected override void DoWork(object[] oModel)
        {
            // A refresh needs ready server settings and a NodeId set from outside; without either,
            // the job does nothing.
            if (!ServerSettingsCache.SettingsReady())
                return;

            if (NodeId == null)
                return;

            // _in_progress makes an overlapping refresh job return at once rather than run
            // UpdateNews twice.
            lock (_lock_object)
            {
                if (_in_progress)
                    return;

                _in_progress = true;
            }

            // Errors, including NotModifiedException when nothing changed, are swallowed so that
            // the flag below is reset.
            try
            {
                UpdateNews();
            }
            catch
            {
            }

            lock (_lock_object)
            {
                _in_progress = false;
            }
        }

        static bool _in_progress = false;

        protected override void ErrorHandler(Exception E, JobQueueItem Item)
        {
        }
    }
}
