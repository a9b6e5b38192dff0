/*
 * Calls the DALs and caches directly through the service client, without the event layer, against
 * the shared test content server. Each test checks what comes back and, where useful, what the
 * server recorded: requests with their headers, device tokens, lost receipts and statistics posts.
 * Earlier tests leave their records on the server, so tests either clear requests first or count
 * from what is already there. Lists are paged by a before-id or a before-date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.CommonClasses;
using Velmenix.ContentService;
using Velmenix.DALs;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// The DALs and caches through the real WCF client against the content server replacement.
    /// </summary>
    public class ContentServiceTests
    {
        readonly ContentServer server;

        public ContentServiceTests()
        {
            TestApp.InitStorage();
            server = TestApp.Server;
        }

        /// <summary>
        /// Turns a document list into its ids in order, for comparing pages.
        /// </summary>
        static int[] Ids(ShortDocumentsContract documents)
        {
            return documents.ShortDocuments.Select(d => d.Id).ToArray();
        }

        [Fact]
        public void ListsArePagedBeforeAnIdOrADate()
        {
            // The second and third arguments are a before-date and a before-id, and 0 for both
            // gives the first page. Before id 3 gives 4 and 5. Before the date of document 2 gives
            // 3, 4 and 5, so a date bound leaves out the document that has it.
            ShortDocumentsContract first = new NewsDAL().GetData("news", 0, 0, null);
            Assert.Equal(new[] { 1, 2, 3 }, Ids(first));
            Assert.Equal(new[] { 4, 5 }, Ids(new NewsDAL().GetData("news", 0, 3, null)));
            Assert.Equal(new[] { 3, 4, 5 }, Ids(new NewsDAL().GetData("news", first.ShortDocuments[1].PubDateUnixTime, 0, null)));

            GroupedDocumentsContract issue = new MaterialsDAL().GetData("issue-102", 0, 0, null);
            Assert.Equal(102, issue.IssueId);
            // The ids are sorted before comparing, so the order of the issue's documents is not
            // checked.
            Assert.Equal(new[] { 23, 24, 25 }, issue.ShortDocuments.Select(d => d.Id).OrderBy(id => id));

            IssuesAndSubscriptionsContract publishing = new PublishingDAL().GetData("daily", 0, 0, null);
            Assert.Equal(new[] { 103, 102, 101 }, publishing.Issues.Select(i => i.Id));
            // Before issue 102 leaves only 101.
            Assert.Equal(new[] { 101 }, new PublishingDAL().GetData("daily", 0, 102, null).Issues.Select(i => i.Id));
            Assert.Equal(2, new SubscriptionsDAL().GetData(1).Subscriptions.Count);
        }

        [Fact]
        public void ObjectsOfEveryKindComeWithTheirParts()
        {
            Assert.Equal("news", new RubricatorDAL().GetData(1, null).Nodes[0].Id);
            DocumentContract document = new DocumentDAL().GetData("23", null);
            Assert.Equal(102, document.Document.IssueId);
            Assert.Equal(3, document.Document.Gallery.Photos.Count);
            Assert.Equal(3, new GalleryDAL().GetData("1", null).Gallery.Photos.Count);
            Assert.Equal(new[] { 1, 2 }, new GalleriesDAL().GetData("photo", 0, 0, null).Galleries.Select(g => g.Id));
            Assert.Equal("youtube", new OneVideoDAL().GetData("v1", null).Video.Type);
            Assert.Equal(new[] { "v1", "v4", "v3" }, new VideosDAL().GetData("video", 0, null, null).Videos.Select(v => v.Id));
            Assert.Equal(240, new AudioDAL().GetData("1", null).Audio.Duration);
            // SendAPNToken returns nothing to check; the server's recorded tokens show that the
            // call arrived.
            new APNDAL().SendAPNToken("token-apn");
            Assert.Contains("token-apn", server.DeviceTokens);
        }

        [Fact]
        public void SearchFindsByQueryPeriodAndRegionAndGivesMoreByNode()
        {
            // The arguments are query, offset, node, period name and region. Documents 6 and 16
            // must not match "the" for Year in region 1.
            SearchDocumentsContract first = new SearchDAL().GetData("the", 0, null, "Year", 1);
            Assert.Contains(first.Documents, d => d.Id == 1);
            Assert.DoesNotContain(first.Documents, d => d.Id == 6 || d.Id == 16);
            SearchNodeContract news = first.Nodes.Single(n => n.Name == "News");
            // News has 5 hits, and asking that node from offset PageSize returns 4 and 5, the two
            // left after the first page.
            Assert.Equal(5, news.Count);
            SearchDocumentsContract more = new SearchDAL().GetData("the", first.PageSize, news.Id, "Year", 1);
            Assert.Equal(new[] { 4, 5 }, more.Documents.Select(d => d.Id));
            Assert.Equal(new[] { 6, 11 }, new SearchDAL().GetData("the", 0, null, "Day", 2).Documents.Select(d => d.Id).OrderBy(id => id));
        }

        [Fact]
        public void SettingsAndTheAdSchemeComeFromTheServerAndAnUnchangedSchemeIsNotSentAgain()
        {
            SettingsContract settings = new SettingsDAL().GetData();
            Assert.Equal(5, settings.ViewedCloseLimit);
            Assert.Equal(1, settings.DefaultRegionId);
            Assert.Equal(2, settings.Regions.Count);

            // The first call passes no last change id and gets the full scheme. Passing the id it
            // returned gives a null Ad, because nothing changed.
            AdContract ad = new AdDAL().GetAd(null, "1");
            Assert.Equal(server.StatisticsUrl, ad.Ad.Statistic);
            Assert.NotEmpty(ad.Ad.Bottom);
            Assert.Null(new AdDAL().GetAd(ad.Technik.ServerInfo.LastChangeId, "1").Ad);
        }

        [Fact]
        public void PurchasesAreRecordedPerUserAndRestoredByTheirTransactions()
        {
            // The purchase creates a new user, with an id above 1002, whose bought issues then
            // list 103.
            PurchaseResultContract bought = new BuyDAL().Buy("0", "token-new", "GPA.test-0001", 103, 1, "issue_103");
            Assert.True(bought.UserId > 1002);
            Assert.Equal(new[] { 103 }, bought.Issues);
            Assert.Equal(new[] { 103 }, new BuyDAL().GetBuyedIssues(bought.UserId.ToString()).Issues);

            // Restoring by transaction ids finds user 1001. An unknown id comes back in
            // LostTransactionIds instead of failing the call.
            FullPurchaseResultContract restored = new GetUserIDFullDAL().GetUserIDFull(new List<string> { "GPA.3300-0001", "GPA.unknown" });
            Assert.Equal(1001, restored.UserId);
            Assert.Equal(new[] { 102 }, restored.Issues);
            Assert.Equal(new[] { "GPA.unknown" }, restored.LostTransactionIds);

            new BuyLostDAL().BuyLost("1001", new List<string> { "token-lost" });
            Assert.Contains(server.LostReceipts, r => r.UserId == 1001 && r.TransactionsReceipts.Contains("token-lost"));
        }

        [Fact]
        public void StatisticsArePostedAsJsonToTheGivenAddress()
        {
            // Counts first, since posts from earlier tests stay on the server.
            int before = server.StatisticsPosts.Count;
            // This DAL posts to the address it is given, which here is the server's statistics
            // URL.
            new StatisticsDAL(server.StatisticsUrl).SendStat(new StatisticContract
            {
                DeviceId = "device-stat",
                Events = new List<EventContract>
                {
                    new EventContract { BannerId = 8, PlatformId = 4, EventId = 1, Count = 2, Date = DateTime.UtcNow },
                    new EventContract { BannerId = 9, PlatformId = 4, EventId = 10, Count = 1, Date = DateTime.UtcNow }
                }
            });
            StatisticContract received = server.StatisticsPosts.Last();
            Assert.Equal(before + 1, server.StatisticsPosts.Count);
            Assert.Equal("device-stat", received.DeviceId);
            Assert.Equal(new[] { 8, 9 }, received.Events.Select(e => e.BannerId));
        }

        [Fact]
        public void UserDeviceAndLastChangeHeadersReachTheServer()
        {
            // Both the user id and the deviceid header are static, so they apply to the calls that
            // follow. Clearing requests lets Single find only this test's request.
            GeneralDAL.UserId = "1001";
            HttpHeaderMoifierMessageInspector.AddStaticHeader("deviceid", "device-headers");
            server.ClearRequests();

            // The last argument is sent as the lastchangeid header.
            new NewsDAL().GetData("news", 0, 0, "change-sent");

            ReceivedRequest request = server.RequestsTo("News").Single();
            Assert.Equal("1001", request.Header("userid"));
            Assert.Equal("device-headers", request.Header("deviceid"));
            Assert.Equal("change-sent", request.Header("lastchangeid"));
        }

        [Fact]
        public void ACacheGivesWhatTheServerSentFromStorageAndKeepsItWhenNothingChanged()
        {
            var cache = new NewsCache();
            // Fills the cache from the server, with fromCache false.
            ShortDocumentsContract sent = cache.GetData("news-north", 0, 0, false, null);
            server.ClearRequests();

            // With fromCache true the cache answers from storage, giving the same ids and title
            // while no request reaches the server.
            ShortDocumentsContract cached = cache.GetData("news-north", 0, 0, true, null);
            Assert.Equal(Ids(sent), Ids(cached));
            Assert.Equal(sent.ShortDocuments[0].Title, cached.ShortDocuments[0].Title);
            Assert.Empty(server.Requests);

            // With the server's current change id the reply has no documents, because nothing
            // changed, and the stored list is kept and still returned from the cache.
            ShortDocumentsContract unchanged = cache.GetData("news-north", 0, 0, false, server.ContentChangeId);
            Assert.Null(unchanged.ShortDocuments);
            Assert.Equal(Ids(sent), Ids(cache.GetData("news-north", 0, 0, true, null)));
        }

        [Fact]
        public void AnErrorInTheServersAnswerIsAServerError()
        {
            // Id 999999 is not in the server data. The error in the answer surfaces as
            // ServerErrorException with a message, both from the DAL and through the cache.
            var error = Assert.Throws<ServerErrorException>(() => new DocumentDAL().GetData("999999", null));
            Assert.False(string.IsNullOrEmpty(error.Message));
            Assert.Throws<ServerErrorException>(() => new DocumentsCache().GetData(999999, false, null));
        }
    }
}
