using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.V4.Content;
using ConnectivityLayer;
using Miretra.EventManager;
using ProtoBuf;
using Velmenix.Android;
using Velmenix.ContentService;

namespace Velmenix.Tests
{
    /// <summary>
    /// The program as the tests drive it: started once per test run, talked to through broadcasts as the UI does.
    /// </summary>
    public static class TestApp
    {
        /// <summary>
        /// One lock guards server, activity and initialized. Initialize holds it while Server and
        /// Activity (through Send and Context) take it again on the same thread, which Monitor
        /// allows.
        /// </summary>
        static readonly object startLock = new object();
        static SplashScreenActivity activity;
        static ContentServer server;
        static bool initialized;

        /// <summary>
        /// The home and temp folders of the test run (test.runsettings), emptied once at start.
        /// </summary>
        static TestApp()
        {
            // Runs once, before the first use of TestApp, so every run starts with both folders
            // empty.
            foreach (string folder in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Personal), Path.GetTempPath() })
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
                Directory.CreateDirectory(folder);
            }
        }

        /// <summary>
        /// The content server replacement on a free port of 127.0.0.1, which the service client is pointed at.
        /// </summary>
        public static ContentServer Server
        {
            get
            {
                lock (startLock)
                {
                    if (server == null)
                    {
                        server = new ContentServer();
                        // Port 0 lets the system choose a free port; BaseUrl then carries the
                        // chosen one.
                        server.Start(0);
                        Environment.SetEnvironmentVariable("VELMENIX_SERVICE_URL", server.BaseUrl);
                    }
                    return server;
                }
            }
        }

        /// <summary>
        /// The local storage, with its schema created.
        /// </summary>
        public static void InitStorage()
        {
            Velmenix.LocalStorage.LocalStorageBase.Init();
        }

        /// <summary>
        /// The program, started as Android starts it: SplashScreenActivity created and its OnCreate run.
        /// </summary>
        public static SplashScreenActivity Activity
        {
            get
            {
                lock (startLock)
                {
                    if (activity == null)
                    {
                        activity = Instrumentation.NewActivity<SplashScreenActivity>();
                        Instrumentation.CallActivityOnCreate(activity, null);
                    }
                    return activity;
                }
            }
        }

        /// <summary>
        /// Reading this starts the program, so Send and every BroadcastCollector do so too.
        /// </summary>
        public static Context Context
        {
            get { return Activity; }
        }

        /// <summary>
        /// The program started and initialized as the UI does it: EvInit from the cache, then from the server.
        /// </summary>
        public static void Initialize()
        {
            lock (startLock)
            {
                // Set only after both requests have replied; if one throws, the next call starts
                // over.
                if (initialized)
                    return;
                InitStorage();
                // Read only for its side effect: the server is started and VELMENIX_SERVICE_URL
                // set before EvInit, so the service client is pointed at it from the first
                // request.
                Server.ToString();
                // Cache first, then server, in the order the UI asks.
                foreach (bool fromCache in new[] { true, false })
                    Request<ModelInit>("EvInit", new ModelInit { requestHeader = new RequestHeader { fromCache = fromCache }, androidType = AndroidType.Tablet }, "EvInitialized");
                initialized = true;
            }
        }

        /// <summary>
        /// Sends a request and gives the first reply of the given event that matches.
        /// </summary>
        public static T Request<T>(string requestEvent, object model, string replyEvent, Func<T, bool> match = null)
        {
            // The receiver is registered before the request is sent, so a reply that comes back at
            // once is not lost.
            using (var replies = new BroadcastCollector(replyEvent))
            {
                Send(requestEvent, model);
                while (true)
                {
                    // Replies that do not match are dropped; if none matches, Next throws
                    // TimeoutException once 20 s pass with nothing arriving.
                    T reply = replies.Next<T>();
                    if (match == null || match(reply))
                        return reply;
                }
            }
        }

        public static RequestHeader View(uint viewID, bool fromCache = false)
        {
            return new RequestHeader { viewID = viewID, fromCache = fromCache };
        }

        /// <summary>
        /// The ad scheme loaded from the server and its banner bodies downloaded, as the background jobs do it.
        /// </summary>
        public static void LoadAds()
        {
            Initialize();
            PostUntil("EvGetAdInternal", new ModelAdInternal(), Velmenix.BusinessLogics.AdInternalController.HasAd);
            // the banner jobs go on while the queue has idle moments; the tests' waits give it few, so they post the
            // idle job's event themselves as the queue does
            PostUntil("EvGetBannersInternal", new ModelBannersInternal(), BannerBodiesLoaded);
            // the jobs of the events posted are queued, in order, before a later request is answered; a test starts
            // when they are done, so that no ad job left over sends statistics under it
            Request<ModelRubricator>("EvGetRubricator", new ModelRubricator { requestHeader = View(1) }, "EvPutRubricator");
            // The private static field is read by its name, so renaming it in QueueController
            // breaks this line at run time.
            var jobs = (Velmenix.BusinessLogics.JobQueue)typeof(Velmenix.BusinessLogics.QueueController)
                .GetField("_job_queue", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            // The result is not checked; after 20 s the test goes on with jobs still queued.
            WaitFor(() => jobs.QueueLength == 0);
        }

        /// <summary>
        /// Whether every banner of the ad scheme has its bodies in the banner storage (the scheme's banner list is
        /// made just after the scheme is taken: until then there is none).
        /// </summary>
        public static bool BannerBodiesLoaded()
        {
            try
            {
                // Before the scheme is taken AllBanners is null, and Enumerable.All throws
                // ArgumentNullException on a null source, so that case counts as not loaded.
                return Velmenix.BusinessLogics.AdInternalController.AllBanners.All(b =>
                {
                    var info = new Velmenix.LocalStorage.BannersStorage().GetBannerInfo(Velmenix.BusinessLogics.BannersInternalController.GetBannerIdForBannerContract(b));
                    // A banner counts only when both its big and small bodies are stored.
                    return info != null && info.BigBody != null && info.SmallBody != null;
                });
            }
            catch (ArgumentNullException)
            {
                return false;
            }
        }

        /// <summary>
        /// Posts a background job's event, as its timer does, until the job has done its work (a run still in
        /// progress drops the event).
        /// </summary>
        public static bool PostUntil(string eventName, object model, Func<bool> done)
        {
            // At most 20 posts, each followed by a 1 s wait, so about 20 s in all before false is
            // returned.
            for (int i = 0; i < 20; i++)
            {
                Send(eventName, model);
                if (WaitFor(done, 1))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Waits until the condition holds, up to the timeout.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            // The condition is checked before the clock, so one that already holds returns true
            // even with a zero timeout.
            while (!condition())
            {
                if (DateTime.Now > until)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        public static byte[] ToBytes(object model)
        {
            var stream = new MemoryStream();
            Serializer.NonGeneric.Serialize(stream, model);
            return stream.ToArray();
        }

        public static T FromBytes<T>(byte[] bytes)
        {
            return Serializer.Deserialize<T>(new MemoryStream(bytes));
        }

        /// <summary>
        /// Sends a request as the UI does: a broadcast named after the request event, carrying the model's bytes.
        /// </summary>
        public static void Send(string eventName, object model)
        {
            var intent = new Intent(eventName);
            intent.PutExtra("data", ToBytes(model));
            LocalBroadcastManager.GetInstance(Context).SendBroadcast(intent);
        }
    }

    /// <summary>
    /// Items arriving from other threads, taken in order with a timeout.
    /// </summary>
    public class Inbox<T>
    {
        readonly List<T> items = new List<T>();

        public void Add(T item)
        {
            lock (items) { items.Add(item); Monitor.PulseAll(items); }
        }

        public int Count
        {
            get { lock (items) return items.Count; }
        }

        public T Next(int seconds = 20)
        {
            lock (items)
            {
                DateTime until = DateTime.Now.AddSeconds(seconds);
                // Monitor.Wait releases the lock while waiting; the 100 ms cap makes the deadline
                // checked even when no Add pulses.
                while (items.Count == 0 && DateTime.Now < until)
                    Monitor.Wait(items, 100);
                if (items.Count == 0)
                    throw new TimeoutException("nothing arrived in " + seconds + " s");
                // First in, first out: items come out in the order they were added.
                T first = items[0];
                items.RemoveAt(0);
                return first;
            }
        }
    }

    /// <summary>
    /// A receiver of the broadcasts of one action, as the UI registers them.
    /// </summary>
    public class BroadcastCollector : BroadcastReceiver, IDisposable
    {
        public readonly Inbox<byte[]> Received = new Inbox<byte[]>();

        public BroadcastCollector(string action)
        {
            LocalBroadcastManager.GetInstance(TestApp.Context).RegisterReceiver(this, new IntentFilter(action));
        }

        public override void OnReceive(Context context, Intent intent)
        {
            Received.Add(intent.GetByteArrayExtra("data"));
        }

        /// <summary>
        /// The model of the next broadcast.
        /// </summary>
        public T Next<T>(int seconds = 20)
        {
            return TestApp.FromBytes<T>(Received.Next(seconds));
        }

        public void Dispose()
        {
            LocalBroadcastManager.GetInstance(TestApp.Context).UnregisterReceiver(this);
        }
    }

    /// <summary>
    /// An event handler that keeps the events of one type.
    /// </summary>
    public class EventCollector<T> : IEvHandler, IDisposable where T : EvBase
    {
        public readonly Inbox<T> Received = new Inbox<T>();

        public EventCollector()
        {
            HandlerOperator.Instance.AddHandler(this);
        }

        public void HandleAppEvent(EvBase appEvent)
        {
            // Events of other types are ignored; subtypes of T are kept too.
            if (appEvent is T)
                Received.Add((T)appEvent);
        }

        public T Next(int seconds = 20)
        {
            return Received.Next(seconds);
        }

        public void Dispose()
        {
            HandlerOperator.Instance.RemoveHandler(this);
        }
    }
}
