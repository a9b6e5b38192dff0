/*
 * Routes UI request events to job controllers and runs them on a shared job queue. InitController,
 * called with an Android context, sets static HTTP headers and the idle hook once. It also
 * registers a controller per event type and subscribes the singleton to HandlerOperator; Instance
 * throws until then. HandleAppEvent finds the controller for an event and rejects duplicates of
 * queued requests, and requests that need server settings before they are ready; it queues
 * everything else. CancelJobs removes a view's cancelable jobs and records the view so that its
 * later requests are dropped.
 */
using System;
using System.Collections.Generic;

using Velmenix.CommonClasses;
using Miretra.EventManager;
using ConnectivityLayer;
using Miretra.Logger;
using Velmenix.Cache;
using Android.Views;
using Android.Content;
using Android.Runtime;

namespace Velmenix.BusinessLogics
{
    public class QueueController : ControllerBase, IEvHandler
    {
        /// <summary>
        /// Used internally to map request events and controllers
        /// </summary>
        class EventHandlerInfo
        {
            public Type EventType;
            public IJobController Handler;
            public bool AllowWithoutInit;
        }

        /// <summary>
        /// Searched in registration order by HandleAppEvent; entries are added only inside
        /// InitController.
        /// </summary>
        static List<EventHandlerInfo> _known_events = new List<EventHandlerInfo>();

        static readonly QueueController _instance = new QueueController();

        /// <summary>
        /// Set last in InitController, after every handler is registered; Instance checks it.
        /// </summary>
        static bool initFlag = false;

        static object _lock_object = new object();

		////for Android
		private static Context _context;

		
        
        static JobQueue _job_queue = new JobQueue(10);

        public static bool HasIdleJobs
        {
            get
            {
                return _has_idle_jobs;
            }
            // Setting this to true while fewer than two jobs are queued posts a banners event at
            // once; otherwise QueueIdle runs later from the queue's OnIdle hook.
            set
            {
                _has_idle_jobs = value;
                if (value && _job_queue.QueueLength < 2)
                {
                    QueueIdle();
                }
            }
        }
        static bool _has_idle_jobs = false;

        /// <summary>
        /// View ids passed to CancelJobs; QueueControllerJobItem drops cancelable items that belong
        /// to these views.
        /// </summary>
        static List<uint> _canceled_view_ids = new List<uint>();

        /// <summary>
        /// Default constructor
        /// </summary>
        protected QueueController()
            : base()
        {
        }

        /// <summary>
        /// Singleton property
        /// </summary>
        public static QueueController Instance
        {
            get
            {
                if (!initFlag)
                {
                    throw new NotInitializedException();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Posts EvGetBannersInternal only when HasIdleJobs is true; called from the HasIdleJobs
        /// setter and the job queue's OnIdle event.
        /// </summary>
        public static void QueueIdle()
        {
            if (!_has_idle_jobs)
            {
                return;
            }
            ModelBannersInternal bannersInternalModel = new ModelBannersInternal();

            EvGetBannersInternal bannersInternalEvent = new EvGetBannersInternal(null, 0, 0, bannersInternalModel);
			
            EvOperator.Instance.AddEvent(bannersInternalEvent);
     
        }

        /// <summary>
        /// Works in two passes. Under the queue's SyncRoot, cancelable items of this view that have
        /// a FinishedDate are removed and counted. Then, outside the lock, the same kind of items
        /// in the collection read earlier are handed to CancelJob. Non-cancelable items, such as
        /// those from NewsShownController, are kept.
        /// </summary>
        public void CancelJobs(uint viewId)
        {
            int killed = 0;
            // Recorded first, so requests from this view that arrive during or after cancelling
            // are ignored when queued.
            _canceled_view_ids.Add(viewId);

            LinkedList<JobQueueItem> items = null;
            lock (_job_queue.SyncRoot)
            {
                items = _job_queue.Queue;
                foreach (var item in items)
                {
                    if (item.Cancelable && item.ModelInfo.ViewId == viewId)
                    {
                        if (item.FinishedDate != null)
                        {
                            killed++;
                            _job_queue.RmFromQueueSync(item);
                        }
                    }

                }
            }

            foreach (var item in items)
            {
                if (item.Cancelable && item.ModelInfo.ViewId == viewId)
                {
                    if (item.FinishedDate != null)
                    {
                        _job_queue.CancelJob(item);
                    }
                }
            }
            

            Log.Verbose(string.Empty, " ****   Total time spent in killing threads (killed " + killed.ToString() + "): " + JobQueue.spentInKilling.ToString());

        }

        /// <summary>
        /// Passing true for allowedWithoutInit lets the event run before server settings are ready;
        /// the default is false.
        /// </summary>
        static void AddHandlerInfo(IJobController Handler, Type EventType, bool allowedWithoutInit = false)
        {
            EventHandlerInfo info = new EventHandlerInfo();
            info.EventType = EventType;
            info.Handler = Handler;
            info.AllowWithoutInit = allowedWithoutInit;

            _known_events.Add(info);
        }

        /// <summary>
        /// Reads the default display through the WindowManager and sends its size as the "screen"
        /// header, e.g. "800x1280". It needs _context, which InitController sets before calling
        /// SystemInit.
        /// </summary>
        static void FillScreenBounds()
        {
           
            int width = 0;
            int height = 0;

            IWindowManager w = _context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            Display d = w.DefaultDisplay;

            width = d.Width;
            height = d.Height;

            string scrStr = width.ToString() + "x" + height.ToString();

            HttpHeaderMoifierMessageInspector.AddStaticHeader("screen", scrStr);
        }
        #pragma warning disable 162
        /// <summary>
        /// Sets process-wide state: the HTTP connection limit, log settings, the queue's OnIdle
        /// hook, and static headers for screen, app version, OS name and version, culture name
        /// (such as "en-US") and device.
        /// </summary>
        static void SystemInit()
        {
            System.Net.ServicePointManager.DefaultConnectionLimit = 10;

            TimeLog.SetDefaultPath("/Users/miretra/");
            TimeLog.Append = false;

            // Hooks QueueIdle so that banner requests are posted when the queue reports idle,
            // subject to HasIdleJobs.
            _job_queue.OnIdle += new Action(delegate
            {
                QueueIdle();
            });
			
            FillScreenBounds();

            var info = _context.PackageManager.GetPackageInfo(_context.PackageName, 0);

            HttpHeaderMoifierMessageInspector.AddStaticHeader("pversion", info.VersionName);

            HttpHeaderMoifierMessageInspector.AddStaticHeader("osname", "Android OS");

            HttpHeaderMoifierMessageInspector.AddStaticHeader("osversion",global::Android.OS.Build.VERSION.Release);


            HttpHeaderMoifierMessageInspector.AddStaticHeader("langv", System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            HttpHeaderMoifierMessageInspector.AddStaticHeader("dtype", global::Android.OS.Build.Device);
        }
        #pragma warning restore 162
        /// <summary>
        /// Double-checked locking makes setup run once even with concurrent callers; _context is
        /// still replaced on every call.
        /// </summary>
        public static void InitController(global::Android.Content.Context context)
        {
	        _context = context;

            if (initFlag == false)
            {
                lock (_lock_object)
                {
                    if (initFlag == false)
                    {
                        SystemInit();

                        // Each event type maps to one controller instance; FavoritesController
                        // gets two instances for its two event types.
                        AddHandlerInfo(new AudioController(), typeof(EvGetAudio));
                        AddHandlerInfo(new APNController(), typeof(EvSendAPNToken));
                        AddHandlerInfo(new BannerController(), typeof(EvGetBanner));
                        AddHandlerInfo(new BannersInternalController(), typeof(EvGetBannersInternal));
                        AddHandlerInfo(new BuyController(), typeof(EvBuy));
                        AddHandlerInfo(new CacheControlController(), typeof(EvCacheControl));
                        AddHandlerInfo(new CancelController(), typeof(EvCancel));
                        AddHandlerInfo(new DocShownController(), typeof(EvGetDocShown));
                        AddHandlerInfo(new DocumentController(), typeof(EvGetDocument));
                        AddHandlerInfo(new FavoritesController(), typeof(EvGetFavorites));
                        AddHandlerInfo(new FavoritesController(), typeof(EvGetFavoritesAddDel));
                        AddHandlerInfo(new GalleriesController(), typeof(EvGetGalleries));
                        AddHandlerInfo(new GalleryController(), typeof(EvGetGallery));
                        AddHandlerInfo(new MaterialsController(), typeof(EvGetMaterials));
                        AddHandlerInfo(new NewsController(), typeof(EvGetNews));
                        AddHandlerInfo(new NewsInternalController(), typeof(EvGetNewsInternal));
                        AddHandlerInfo(new NewsShownController(), typeof(EvGetNewsShown));
                        AddHandlerInfo(new OneVideoController(), typeof(EvGetOneVideo));
                        AddHandlerInfo(new PictureController(), typeof(EvGetPicture));
                        AddHandlerInfo(new PublishingController(), typeof(EvGetPublishing));
                        AddHandlerInfo(new RadioContoller(), typeof(EvOpRadio));
                        AddHandlerInfo(new RestoreController(), typeof(EvRestore));
                        AddHandlerInfo(new RubricatorController(), typeof(EvGetRubricator));
                        AddHandlerInfo(new SearchController(), typeof(EvGetSearch));
                        AddHandlerInfo(new SplashScreenController(), typeof(EvGetSplashScreen));
                        AddHandlerInfo(new SubscriptionsController(), typeof(EvGetSubscriptions));
                        AddHandlerInfo(new StatEventController(context), typeof(EvGetStatEvent));
                        AddHandlerInfo(new AdForViewController(context), typeof(EvGetAdForView));
                        // AdInternalController and InitController are the only handlers allowed to
                        // run before server settings are ready. EvInit must be allowed, because
                        // InitController is what loads those settings.
                        AddHandlerInfo(new AdInternalController(context), typeof(EvGetAdInternal), true);
                        AddHandlerInfo(new DownloadIssuesController(context), typeof(EvGetDownloadIssues));
                        AddHandlerInfo(new SettingsController(context), typeof(EvsGetSettings));
                        AddHandlerInfo(new InitController(context), typeof(EvInit), true);
                        AddHandlerInfo(new SystemEventController(), typeof(EvGetSystemEvent));
                        AddHandlerInfo(new VideosController(), typeof(EvGetVideos));

                        // Subscribes the singleton so that HandleAppEvent receives events.
                        // initFlag is set after this, so Instance stays unusable until
                        // registration is complete.
                        HandlerOperator.Instance.AddHandler(_instance);
                        initFlag = true;
                    }

                }
            }
        }

        public void TestFunc()
        {
        }

        /// <summary>
        /// Matching is by exact runtime type, so subclasses of a registered event are not handled.
        /// The first match decides and the method returns; an event with no match is ignored.
        /// </summary>
        public void HandleAppEvent(EvBase appEvent)
        {
            if (appEvent is EvGetRubricator)
                TestFunc();

            // Read once per event; AllowWithoutInit is checked against this ready state.
            bool initialized = ServerSettingsCache.SettingsReady();

            foreach (EventHandlerInfo info in _known_events)
            {
                if (appEvent.GetType() == info.EventType)
                {
                    bool dup = false;

                    // Duplicate detection compares the serialized request data with each queued
                    // job's RequestParams. Picture, download-issues, search and ad-for-view
                    // requests skip it, so identical requests of those types can be queued
                    // together.
                    if (!(appEvent is EvGetPicture || appEvent is EvGetDownloadIssues || appEvent is EvGetSearch || appEvent is EvGetAdForView))
                    {
                        string requestParam = SerializeParameter(appEvent._requestData);
                        lock (_job_queue.SyncRoot)
                        {
                            var coll = _job_queue.Queue;
                            foreach (var job in coll)
                            {
                                if (job.ModelInfo.RequestParams == requestParam)
                                {
                                    dup = true;
                                    break;
                                }
                            }
                        }
                    }

                    // && binds tighter than ||, so a duplicate is always rejected, and a
                    // non-duplicate is rejected only when its handler needs init and settings are
                    // not ready. Example: before settings load, EvGetNews gets
                    // NotInitializedException while EvInit is queued.
                    if (!info.AllowWithoutInit && !initialized || dup)
                    {
                        // A work item is still built so that the error can be reported through
                        // ErrorNoExecution instead of running the job.
                        JobQueueItem item = info.Handler.GetWorkItem(appEvent._requestData);
                        if (dup)
                        {
                            item.ErrorNoExecution(new DuplicateRequestException("Duplicate request"));
                        }
                        else
                        {
                            item.ErrorNoExecution(new NotInitializedException());
                        }
                        
                    }
                    else
                    {
                        // Requests whose data is a ModelCancel go to StartJob instead of QueueJob.
                        QueueControllerJobItem(info.Handler, new object[] { appEvent._requestData }, appEvent._requestData is ModelCancel);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Cancelable items from a view already passed to CancelJobs are logged and dropped here
        /// without any reply.
        /// </summary>
        void QueueControllerJobItem(IJobController controller, object[] args, bool startNow)
        {
            JobQueueItem item = controller.GetWorkItem(args);
            if (item.Cancelable)
            {
                if (_canceled_view_ids.Contains(item.ModelInfo.ViewId))
                {
                    Log.Verbose("QueueController", "Ignored cancelled request of type " + args[0].GetType());
                    return;
                }
            }
            if (startNow)
            {
                _job_queue.StartJob(item);
            }
            else
            {
                _job_queue.QueueJob(item);
            }
        }
    }
}
