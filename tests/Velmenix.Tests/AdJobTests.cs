/*
 * Tests of the ad, banner, ticker and statistics jobs. Each test sends or requests a message by
 * event name through TestApp. It then checks the reply, the local storages or the requests the
 * test server recorded. Work done in the background is checked by polling with WaitFor or
 * PostUntil rather than right after the send. The server's PageSize, the ad version and the show
 * and attempt storages are shared between tests, so a test that changes them either puts them back
 * or measures against a count taken before it acts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.BusinessLogics;
using Velmenix.Cache;
using Velmenix.CommonClasses;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 27-30 (ads for a view, banners, shows and the ticker) and the background jobs 32-35.
    /// </summary>
    public class AdJobTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the ads are loaded again before each one.
        /// </summary>
        public AdJobTests()
        {
            TestApp.LoadAds();
        }

        /// <summary>
        /// The change id of the ad scheme held in memory. Shows and promo attempts are counted per
        /// banner key under this version, so the tests read it at the moment they need it.
        /// </summary>
        static string AdVersion
        {
            get { return AdInternalController.Ad.Technik.ServerInfo.LastChangeId; }
        }

        /// <summary>
        /// The rubricator for view 3401 is requested before the internal news, and the wait
        /// succeeds only once NewsInternalController reports news. Every ticker test starts here.
        /// </summary>
        static void LoadTicker()
        {
            TestApp.Request<ModelRubricator>("EvGetRubricator", new ModelRubricator { requestHeader = TestApp.View(3401) }, "EvPutRubricator");
            TestApp.Send("EvGetNewsInternal", new ModelNewsInternal());
            Assert.True(TestApp.WaitFor(NewsInternalController.HasNews));
        }

        [Fact]
        public void AViewGetsBannersWithTheirBodiesAndTheFullscreenBannerOnce()
        {
            ModelAdForView first = TestApp.Request<ModelAdForView>("EvGetAdForView",
                new ModelAdForView { requestHeader = TestApp.View(2701), RequestType = AdForViewRequestType.ArticleBanner, TargetId = 110 }, "EvPutAdForView");
            BannerInfo banner = first.Items.First(i => i.Banner != null).Banner;
            Assert.Equal(1, banner.Id);
            Assert.True(File.Exists(banner.Html));
            Assert.Equal(6, first.FullScreenBanner.Id);
            Assert.Equal(BannerType.FullScreen, first.FullScreenBanner.Type);

            // The same request for the same view comes back without a fullscreen banner, which
            // shows it is handed out once.
            ModelAdForView again = TestApp.Request<ModelAdForView>("EvGetAdForView",
                new ModelAdForView { requestHeader = TestApp.View(2701), RequestType = AdForViewRequestType.ArticleBanner, TargetId = 110 }, "EvPutAdForView");
            Assert.Null(again.FullScreenBanner);
        }

        [Fact]
        public void ABannerIsGivenByIdOrAFittingOneByType()
        {
            ModelBanner byId = TestApp.Request<ModelBanner>("EvGetBanner", new ModelBanner { requestHeader = TestApp.View(2801), Id = 8, PlatformId = 4 }, "EvPutBanner");
            // Finding "</" in the stored body file shows it holds the banner's markup, not just a
            // path.
            Assert.Contains("</", File.ReadAllText(byId.Html));

            ModelBanner byType = TestApp.Request<ModelBanner>("EvGetBanner",
                new ModelBanner { requestHeader = TestApp.View(2802), Type = BannerType.BigForTop, TargetId = 110 }, "EvPutBanner");
            Assert.Equal(1, byType.Id);
            Assert.True(File.Exists(byType.Html));
        }

        [Fact]
        public void AShownBannerIsRecorded()
        {
            var shows = new BannerShowsStorage();
            // Counting before the event keeps the test independent of shows left by other tests.
            // The key "8_4" joins BannerId 8 and PlatformId 4 as the stat event sends them.
            int before = shows.CountViews("8_4", AdVersion);
            TestApp.Send("EvGetStatEvent", new ModelStatEvent { requestHeader = TestApp.View(2901), BannerId = 8, PlatformId = 4, EventId = 1, TargetId = 110, Type = BannerType.Document });
            Assert.True(TestApp.WaitFor(() => shows.CountViews("8_4", AdVersion) == before + 1));
        }

        [Fact]
        public void ShownTickerNewsAreNotOfferedAgain()
        {
            LoadTicker();
            int id = NewsInternalController.GetNews(10, false).First().News.Id;
            TestApp.Send("EvGetNewsShown", new ModelNewsShown { Ids = new System.Collections.Generic.List<int> { id } });
            Assert.True(TestApp.WaitFor(() => NewsInternalController.GetNews(10, false).All(n => n.News.Id != id)));
        }

        [Fact]
        public void TickerNewsFillUpWithShownOnesWithoutRepeats()
        {
            LoadTicker();
            NewsInternalController.GetNews(10, true);
            // With a page size of 5 the ticker grows to five news. The finally block sets it back
            // to 3 and posts until the ticker holds 3 again, so later tests start from the usual
            // ticker.
            TestApp.Server.Data.PageSize = 5;
            try
            {
                Assert.True(TestApp.PostUntil("EvGetNewsInternal", new ModelNewsInternal(), () => NewsInternalController.GetNews(10, false).Count == 5));
                // Marking 2 and 3 as shown leaves three unshown news.
                TestApp.Send("EvGetNewsShown", new ModelNewsShown { Ids = new System.Collections.Generic.List<int> { 2, 3 } });
                Assert.True(TestApp.WaitFor(() => NewsInternalController.GetNews(10, false).Count == 3));

                // Asking for four gives the three unshown news 1, 4 and 5 first. The fourth item
                // must be a news not already in the list.
                var news = NewsInternalController.GetNews(4, true).Select(n => n.News.Id).ToList();
                Assert.Equal(new[] { 1, 4, 5 }, news.Take(3));
                Assert.Equal(4, news.Distinct().Count());
            }
            finally
            {
                TestApp.Server.Data.PageSize = 3;
                TestApp.PostUntil("EvGetNewsInternal", new ModelNewsInternal(), () => NewsInternalController.GetNews(10, true).Count == 3);
            }
        }

        [Fact]
        public void AViewWithoutFittingBannersGetsEachTickerNewsOnce()
        {
            LoadTicker();
            Persistents.Device = DeviceType.Tablet; // as the start sets it for a tablet
            var shows = new BannerShowsStorage();
            // Views are recorded until banner 8_4 reaches 100 under the current version. The reply
            // then carries no banner at all, only ticker news 1, 2 and 3, each once.
            while (shows.CountViews("8_4", AdVersion) < 100)
                shows.RecordView("8_4", AdVersion, 1);
            NewsInternalController.GetNews(10, true);

            ModelAdForView reply = TestApp.Request<ModelAdForView>("EvGetAdForView",
                new ModelAdForView { requestHeader = TestApp.View(2703), RequestType = AdForViewRequestType.Search, TargetId = 110 }, "EvPutAdForView");
            Assert.All(reply.Items, i => Assert.Null(i.Banner));
            Assert.Equal(new[] { 1, 2, 3 }, reply.Items.Select(i => i.News.Id));
        }

        [Fact]
        public void RadioAnswersWithAnError()
        {
            // The radio request always ends with error code 1 and a fixed system-error text.
            ModelRadio reply = TestApp.Request<ModelRadio>("EvOpRadio", new ModelRadio(), "EvDoneOpRadio");
            Assert.Equal(1, reply.responseHeader.errorCode);
            Assert.Equal("Системная ошибка", reply.responseHeader.errorDescription);
        }

        [Fact]
        public void TheAdSchemeIsLoadedCachedAndResetsPromoAttemptsButNotWhenUnchanged()
        {
            var attempts = new PromoBannerShowAttemptsStorage();
            // Setting a new change id on the server makes the next load replace the scheme, and
            // the cache must hold the same id. The promo attempts for "4_2" are then expected to
            // stand at 3.
            TestApp.Server.AdChangeId = "ad-32";
            Assert.True(TestApp.PostUntil("EvGetAdInternal", new ModelAdInternal(), () => AdVersion == "ad-32"));
            Assert.Equal("ad-32", new AdSchemeCache().GetDataFromCache().Technik.ServerInfo.LastChangeId);
            Assert.True(TestApp.WaitFor(() => attempts.CountAttempts("4_2") == 3));

            // One extra attempt makes 4. The next request sends "ad-32" as lastchangeid, and the
            // count must stay at 4, since an unchanged scheme must not reset attempts.
            attempts.RecordAttempt("4_2");
            TestApp.Server.ClearRequests();
            Assert.True(TestApp.PostUntil("EvGetAdInternal", new ModelAdInternal(), () => TestApp.Server.RequestsTo("Ad").Count > 0));
            Assert.Equal("ad-32", TestApp.Server.RequestsTo("Ad")[0].Header("lastchangeid"));
            // The pause gives the background job time to act before the count is checked.
            System.Threading.Thread.Sleep(300);
            Assert.Equal(4, attempts.CountAttempts("4_2"));
            Assert.Equal("ad-32", AdVersion);
        }

        [Fact]
        public void BannerBodiesAreDownloadedUntilAllAreThere()
        {
            Assert.True(TestApp.BannerBodiesLoaded());
            foreach (BannerContract banner in AdInternalController.AllBanners)
            {
                var info = new BannersStorage().GetBannerInfo(BannersInternalController.GetBannerIdForBannerContract(banner));
                // Each served body lives in a "banners" folder beside the server's data file. Once
                // its "{base}" marker is replaced with the server URL, it must equal the stored
                // big body, while the small body is kept as a URL.
                string served = File.ReadAllText(Path.Combine(Path.GetDirectoryName(TestApp.Server.DataFile), "banners", Path.GetFileName(banner.BigBody)));
                Assert.Equal(served.Replace("{base}", TestApp.Server.BaseUrl), File.ReadAllText(info.BigBody));
                Assert.Equal(banner.SmallBody, info.SmallBodyUrl);
            }
        }

        [Fact]
        public void TheNewsTickerIsRefreshedFromTheServer()
        {
            LoadTicker();
            TestApp.Server.ClearRequests();
            Assert.True(TestApp.PostUntil("EvGetNewsInternal", new ModelNewsInternal(), () => TestApp.Server.RequestsTo("News").Count > 0));
            Assert.Contains(NewsInternalController.GetNews(10, false), n => n.News.NodeId == "news");
        }

        [Fact]
        public void StatisticsArePostedWithTheShowsGroupedByHour()
        {
            var shows = new BannerShowsStorage();
            shows.RecordView("9_4", AdVersion, 10);
            shows.RecordView("9_4", AdVersion, 10);
            int posts = TestApp.Server.StatisticsPosts.Count;
            // The start of the current local hour, converted to UTC. At 14:37 local time it is
            // 14:00 local in UTC, and both views of 9_4 must arrive as one event with Count 2 at
            // that time.
            DateTime hour = DateTime.Now.Date.AddHours(DateTime.Now.Hour).ToUniversalTime();

            Assert.True(TestApp.PostUntil("EvGetAdInternal", new ModelAdInternal(), () => TestApp.Server.StatisticsPosts.Count > posts));
            Assert.Contains(TestApp.Server.StatisticsPosts.Skip(posts).SelectMany(p => p.Events),
                e => e.BannerId == 9 && e.PlatformId == 4 && e.EventId == 10 && e.Count == 2 && e.Date.ToUniversalTime() == hour);
            // An empty list of unsent shows means the posted shows were marked as sent.
            Assert.True(TestApp.WaitFor(() => shows.GetAllStatInfo().Count == 0));
        }

        [Fact]
        public void ShowsOfTheHourUnderWayAreNotMarkedSentWhenOlderOnesAreSent()
        {
            // a show made in the last seconds of an hour would belong to a finished hour by the time it is sent
            DateTime now = DateTime.Now;
            // Within the last 15 seconds of an hour the test sleeps past the hour. At 59:50 it
            // sleeps 11 seconds and wakes at 00:01.
            if (now.Minute == 59 && now.Second >= 45)
                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(61 - now.Second));
            // the last statistics went out an hour ago or more
            typeof(StatisticsHelper).GetField("_last_sent", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, DateTime.MinValue);
            var shows = new BannerShowsStorage();
            // An unsent show from two hours ago belongs to a finished hour, so it is due to be
            // sent.
            var old = BannerShow.New();
            old.BannerId = "9_4";
            old.AdLastChangeId = AdVersion;
            old.EventId = 10;
            old.StatSent = 0;
            old.ShownAt = DateTime.Now.AddHours(-2);
            old.Save();
            int posts = TestApp.Server.StatisticsPosts.Count;

            // This stat event triggers a post. Afterwards the old show must be marked sent.
            TestApp.Send("EvGetStatEvent", new ModelStatEvent { requestHeader = TestApp.View(2902), BannerId = 8, PlatformId = 4, EventId = 1, TargetId = 110, Type = BannerType.Document });
            Assert.True(TestApp.WaitFor(() => TestApp.Server.StatisticsPosts.Count > posts));
            Assert.True(TestApp.WaitFor(() => shows.GetAllStatInfo().All(s => s.Id != old.Id)));
            // The new 8_4 show of the hour under way must still be unsent, so this short wait for
            // it to disappear must fail.
            Assert.False(TestApp.WaitFor(() => !shows.GetAllStatInfo().Any(s => s.BannerId == "8_4"), 1));
        }
    }
}
