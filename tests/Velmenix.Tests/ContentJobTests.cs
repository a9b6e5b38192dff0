/*
 * Drives the UI's requests through the whole app. TestApp.Request sends a named request event with
 * a model and returns the model of the named reply event. Answers come from the shared content
 * server, or from the cache when the view header asks for it. Many tests first set local state
 * such as bought issues, favorites, cached pictures or ads, because replies merge that state with
 * what the server sends. Tests that change shared state, such as the saved settings or the TZ
 * variable, put it back, since all tests share one program.
 */
using System;
using System.IO;
using System.Linq;
using ConnectivityLayer;
using Velmenix.BusinessLogics;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 2-7 and 10-17: the UI's requests for settings and content, answered from the server or the cache.
    /// </summary>
    public class ContentJobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Initialize is called before every test on
        /// the shared static TestApp.
        /// </summary>
        public ContentJobTests()
        {
            TestApp.Initialize();
        }

        [Fact]
        public void SettingsAreSavedWhenAskedAndAnsweredWithTheServerSettings()
        {
            // With saveData true the given region, font size and device type are stored. The reply
            // also carries appVersion and the settings received from the server.
            ModelSettings saved = TestApp.Request<ModelSettings>("EvsGetSettings",
                new ModelSettings { saveData = true, regionId = 2, docFontSize = (DocFontSize)3, androidType = AndroidType.Tablet }, "EvsPutSettings");
            Assert.Equal(2, saved.regionId);
            Assert.Equal("1.0", saved.appVersion);
            Assert.Equal(5, saved.serverSettings.ViewedCloseLimit);

            // A request without saveData only reads, and the values stored by the first request
            // come back.
            ModelSettings read = TestApp.Request<ModelSettings>("EvsGetSettings", new ModelSettings(), "EvsPutSettings");
            Assert.Equal(2, read.regionId);
            Assert.Equal(3, (int)read.docFontSize);
            Assert.Equal(AndroidType.Tablet, read.androidType);

            // Puts region 1 and font size 1 back; the rubricator test expects region 1.
            TestApp.Request<ModelSettings>("EvsGetSettings", new ModelSettings { saveData = true, regionId = 1, docFontSize = (DocFontSize)1, androidType = AndroidType.Tablet }, "EvsPutSettings");
        }

        [Fact]
        public void RubricatorGivesTheRootNodesOfTheRegionAndTheTickerNode()
        {
            // No region is sent, yet the reply is for region 1, the region the settings test
            // leaves saved; the first root node is the one NewsInternalController uses.
            ModelRubricator reply = TestApp.Request<ModelRubricator>("EvGetRubricator", new ModelRubricator { requestHeader = TestApp.View(301) }, "EvPutRubricator");
            Assert.Equal(1, reply.regionID);
            Assert.Equal("news", reply.nodes.Nodes[0].Id);
            Assert.Equal("news", NewsInternalController.NodeId);
        }

        [Fact]
        public void NewsComeByPageFromTheServerAndFromTheCache()
        {
            // Pages hold three documents. The first page is 1, 2, 3, and beforeDocumentId 3 gives
            // the next two, 4 and 5. A request with the fromCache header gives the first page
            // again from what was stored.
            ModelNews first = TestApp.Request<ModelNews>("EvGetNews", new ModelNews { requestHeader = TestApp.View(401), nodeID = "news" }, "EvPutNews");
            Assert.Equal(new[] { 1, 2, 3 }, first.Documents.ShortDocuments.Select(d => d.Id));
            ModelNews next = TestApp.Request<ModelNews>("EvGetNews", new ModelNews { requestHeader = TestApp.View(401), nodeID = "news", beforeDocumentId = 3 }, "EvPutNews");
            Assert.Equal(new[] { 4, 5 }, next.Documents.ShortDocuments.Select(d => d.Id));
            ModelNews cached = TestApp.Request<ModelNews>("EvGetNews", new ModelNews { requestHeader = TestApp.View(401, true), nodeID = "news" }, "EvPutNews");
            Assert.Equal(new[] { 1, 2, 3 }, cached.Documents.ShortDocuments.Select(d => d.Id));
        }

        [Fact]
        public void NewsKeepTheirDateInAZoneWhoseOffsetChangedSince1970()
        {
            // Saves TZ so the finally block can restore it; ClearCachedData makes TimeZoneInfo
            // pick up the changed variable.
            string zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Singapore"); // UTC+7:30 in 1970, UTC+8 now
            TimeZoneInfo.ClearCachedData();
            try
            {
                // Runs once from the server and once from the cache, so a date stored and read
                // back must equal one just received.
                foreach (bool fromCache in new[] { false, true })
                {
                    ModelNews reply = TestApp.Request<ModelNews>("EvGetNews", new ModelNews { requestHeader = TestApp.View(402, fromCache), nodeID = "news" }, "EvPutNews");
                    var news = reply.Documents.ShortDocuments[0];
                    // The expected date is taken from the server's own data for the same document
                    // id.
                    DateTime served = TestApp.Server.Data.Documents.First(d => d.Id == news.Id).Date;
                    Assert.Equal(served, news.PubDate);
                    // PubDateUnixTime must be whole seconds since the Unix epoch in UTC. Using
                    // this zone's 1970 offset instead of the current one would shift the value by
                    // 1800 seconds.
                    Assert.Equal((long)(served - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds, news.PubDateUnixTime);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void MaterialsOfAnIssueCarryItsBoughtFlagAndDownloadPercent()
        {
            // Marks issue 102 as bought, so the reply's Bought flag comes from local storage.
            new BoughtIssuesStorage().SetList(new System.Collections.Generic.List<string> { "102" });
            ModelMaterials reply = TestApp.Request<ModelMaterials>("EvGetMaterials", new ModelMaterials { requestHeader = TestApp.View(501), nodeID = "issue-102" }, "EvPutMaterials");
            Assert.Equal(102, reply.Documents.IssueId);
            Assert.Equal(3, reply.Documents.ShortDocuments.Count);
            Assert.True(reply.Documents.Bought);
            Assert.Equal(-1, reply.Documents.DownloadPercent);
        }

        [Fact]
        public void PublishingGivesIssuesWithBoughtFlagsAndSubscriptions()
        {
            // Only 101 is bought. Issues come newest first as 103, 102, 101, so only the last flag
            // is true.
            new BoughtIssuesStorage().SetList(new System.Collections.Generic.List<string> { "101" });
            ModelPublishing reply = TestApp.Request<ModelPublishing>("EvGetPublishing", new ModelPublishing { requestHeader = TestApp.View(601), nodeID = "daily" }, "EvPutPublishing");
            Assert.Equal(new[] { 103, 102, 101 }, reply.Issues.Issues.Select(i => i.Id));
            Assert.Equal(new[] { false, false, true }, reply.Issues.Issues.Select(i => i.Bought));
            Assert.Equal(-1, reply.Issues.Issues[1].DownloadPercent);
            Assert.Equal(2, reply.Issues.Subscriptions.Count);
        }

        [Fact]
        public void SubscriptionsOfAPublishingAreListed()
        {
            // Subscriptions are asked for by publishing id, not by node.
            ModelSubscriptions reply = TestApp.Request<ModelSubscriptions>("EvGetSubscriptions", new ModelSubscriptions { requestHeader = TestApp.View(701), PublishingId = 1 }, "EvPutSubscriptions");
            Assert.Equal(new[] { "sub_daily_month", "sub_daily_year" }, reply.Subscriptions.Subscriptions.Select(s => s.PurchaseId));
        }

        [Fact]
        public void GalleriesOfANodeAreListed()
        {
            ModelGalleries reply = TestApp.Request<ModelGalleries>("EvGetGalleries", new ModelGalleries { requestHeader = TestApp.View(1001), node = "photo" }, "EvPutGalleries");
            Assert.Equal(new[] { 1, 2 }, reply.Galleries.Galleries.Select(g => g.Id));
        }

        [Fact]
        public void AGalleryComesWithItsPhotosFavoritesFlagAndAds()
        {
            // Loads the ad scheme first, so that HasAds can be set in the reply header.
            TestApp.LoadAds();
            // Gallery 1 is put in favorites before the request, so the reply's inFavorites flag
            // must be true.
            new FavoritesStorage().Put("1", (int)FavoriteType.Gallery, "1002");
            ModelGallery reply = TestApp.Request<ModelGallery>("EvGetGallery",
                new ModelGallery { requestHeader = TestApp.View(1101), responseHeader = new ResponseHeader(), GalleryId = 1 }, "EvPutGallery");
            Assert.Equal(3, reply.Gallery.Gallery.Photos.Count);
            Assert.True(reply.inFavorites);
            Assert.True(reply.responseHeader.HasAds);
        }

        [Fact]
        public void VideosOfANodeAreListedAndTheYoutubeOnesCached()
        {
            // The server's order v1, v4, v3 is kept. Listing also stores some videos in the
            // one-video cache: afterwards v4 is found there and v3 is not.
            ModelVideos reply = TestApp.Request<ModelVideos>("EvGetVideos", new ModelVideos { requestHeader = TestApp.View(1201), node = "video" }, "EvPutVideos");
            Assert.Equal(new[] { "v1", "v4", "v3" }, reply.Videos.Videos.Select(v => v.Id));
            Assert.NotNull(new OneVideoCache().GetData("v4", true, null));
            Assert.Null(new OneVideoCache().GetData("v3", true, null));
        }

        [Fact]
        public void AVideoComesWithItsFavoritesFlag()
        {
            // Video v2 is made a favorite before it is requested.
            new FavoritesStorage().Put("v2", (int)FavoriteType.Video, "0");
            ModelOneVideo reply = TestApp.Request<ModelOneVideo>("EvGetOneVideo", new ModelOneVideo { requestHeader = TestApp.View(1301), VideoId = "v2" }, "EvPutOneVideo");
            Assert.Equal("The minister's interview", reply.Video.Video.Title);
            Assert.True(reply.InFavorites);
        }

        [Fact]
        public void AudioComesWithItsFavoritesFlagAndAds()
        {
            TestApp.LoadAds();
            // Audio 1 is removed from favorites first, so InFavorites must be false even if an
            // earlier test added it.
            new FavoritesStorage().Delete("1", (int)FavoriteType.Audio, null);
            ModelAudio reply = TestApp.Request<ModelAudio>("EvGetAudio",
                new ModelAudio { requestHeader = TestApp.View(1401), responseHeader = new ResponseHeader(), AudioId = 1 }, "EvPutAudio");
            Assert.Equal(240, reply.Audio.Audio.Duration);
            Assert.False(reply.InFavorites);
            Assert.True(reply.responseHeader.HasAds);
        }

        [Fact]
        public void APictureIsDownloadedIntoThePictureCacheAndThenReadFromIt()
        {
            // The fetched file must match, byte for byte, the file in the server's data folder.
            string url = TestApp.Server.BaseUrl + "/pictures/photo-3.png";
            ModelPicture fetched = TestApp.Request<ModelPicture>("EvGetPicture", new ModelPicture { requestHeader = TestApp.View(1501), URL = url, canBeOnSplash = true }, "EvPutPicture");
            byte[] served = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(TestApp.Server.DataFile), "pictures", "photo-3.png"));
            Assert.Equal(served, File.ReadAllBytes(fetched.PicturePath));

            // Requested again with the fromCache header, the picture comes back with the same
            // local file path.
            ModelPicture cached = TestApp.Request<ModelPicture>("EvGetPicture", new ModelPicture { requestHeader = TestApp.View(1501, true), URL = url }, "EvPutPicture");
            Assert.Equal(fetched.PicturePath, cached.PicturePath);

            // a favorite picture of an earlier run keeps its mark when it is downloaded again
            string favorite = url + "?favorite";
            // Stores a favorite cache row for a URL that was never downloaded, as if left over
            // from an earlier run.
            new CachedPicture { URL = favorite, ShowOnSplash = 0, InFavorites = 1, FilePath = "favorite.png", LastAccess = DateTime.Now }.Save();
            TestApp.Request<ModelPicture>("EvGetPicture", new ModelPicture { requestHeader = TestApp.View(1501), URL = favorite }, "EvPutPicture");
            // Downloading the picture again must not reset InFavorites to 0.
            Assert.Equal(1, CachedPicture.ReadSafe(favorite).InFavorites);
        }

        [Fact]
        public void SplashScreenGetsCachedPicturesFitForIt()
        {
            string url = TestApp.Server.BaseUrl + "/pictures/cover-101.png";
            // canBeOnSplash marks the downloaded picture as fit for the splash screen. Count 50 is
            // large enough that it is among the URLs returned.
            TestApp.Request<ModelPicture>("EvGetPicture", new ModelPicture { requestHeader = TestApp.View(1601), URL = url, canBeOnSplash = true }, "EvPutPicture");
            ModelSplashScreen reply = TestApp.Request<ModelSplashScreen>("EvGetSplashScreen", new ModelSplashScreen { Count = 50 }, "EvPutSplashScreen");
            Assert.Contains(url, reply.URLs);
        }

        [Fact]
        public void SearchGivesTheFirstPageAndMoreByNode()
        {
            // The first search page groups its hits by node. Asking the News node at offset
            // PageSize then returns the remaining ids, 4 and 5.
            ModelSearch first = TestApp.Request<ModelSearch>("EvGetSearch", new ModelSearch { query = "the", period = SearchPeriod.Year }, "EvPutSearch");
            var news = first.Documents.Nodes.Single(n => n.Name == "News");
            ModelSearch more = TestApp.Request<ModelSearch>("EvGetSearch",
                new ModelSearch { query = "the", period = SearchPeriod.Year, node = news.Id, offset = first.Documents.PageSize }, "EvPutSearch");
            Assert.Equal(new[] { 4, 5 }, more.Documents.Documents.Select(d => d.Id));
        }
    }
}
