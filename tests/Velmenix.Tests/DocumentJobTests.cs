/*
 * Checks document requests and the view counting behind paid access. The paid status of a document
 * comes from the views stored in PaidDocumentStorage, the local list of bought issues and the
 * limits in the server settings. The tests clear or set this local state first, since the database
 * is shared by all tests.
 */
using System.Collections.Generic;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using Vici.CoolStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 8 and 9: a document with its paid status, and the paid views it counts.
    /// </summary>
    public class DocumentJobTests
    {
        public DocumentJobTests()
        {
            TestApp.Initialize();
        }

        /// <summary>
        /// Requests one document and takes only the reply whose DocumentId matches, so replies for
        /// other documents are skipped.
        /// </summary>
        static DocumentContract Document(int id, bool fromStartNode = false)
        {
            return TestApp.Request<ModelDocument>("EvGetDocument",
                new ModelDocument { requestHeader = TestApp.View(801), responseHeader = new ResponseHeader(), DocumentId = id, fromStartNode = fromStartNode },
                "EvPutDocument", m => m.DocumentId == id).Document;
        }

        [Fact]
        public void ADocumentComesWithPaidStatusFavoritesFlagCachedVideosAndAds()
        {
            TestApp.LoadAds();
            // Document 25 is marked favorite. The request must also put its video v2 into the
            // video cache.
            new FavoritesStorage().Put("25", (int)FavoriteType.Document, "0");
            ModelDocument reply = TestApp.Request<ModelDocument>("EvGetDocument",
                new ModelDocument { requestHeader = TestApp.View(802), responseHeader = new ResponseHeader(), DocumentId = 25 }, "EvPutDocument");

            Assert.Equal("No. 42: A talk with the minister", reply.Document.Document.Title);
            Assert.NotNull(reply.Document.PaidStatus);
            Assert.True(reply.InFavorites);
            Assert.NotNull(new OneVideoCache().GetData("v2", true, null));
            Assert.True(reply.responseHeader.HasAds);
        }

        [Fact]
        public void PaidDocumentsWarnThenCloseByTheViewsOfThePeriodUnlessFreeFromTheStartNodeOrBought()
        {
            // Clears the stored views and the bought issues, so counting starts from zero.
            CSDatabase.ExecuteNonQuery("delete from PaidDocumentViews");
            new BoughtIssuesStorage().SetList(new List<string>());
            var views = new PaidDocumentStorage();
            SettingsContract settings = ServerSettingsCache.GetSettings();

            PaidDocumentStatus open = Document(24).PaidStatus;
            Assert.True(open.AllowAccess);
            Assert.False(open.ShowWarning);

            // ViewedWarningLimit views of other documents switch on the warning but keep access.
            // Views up to ViewedCloseLimit close the document: with the server's limit of 5, five
            // recorded views make AllowAccess false.
            for (int i = 0; i < settings.ViewedWarningLimit; i++)
                views.RecordView("warn-" + i);
            PaidDocumentStatus warned = Document(24).PaidStatus;
            Assert.True(warned.AllowAccess);
            Assert.True(warned.ShowWarning);
            Assert.Equal(settings.ViewedWarningText, warned.Warning);

            for (int i = settings.ViewedWarningLimit; i < settings.ViewedCloseLimit; i++)
                views.RecordView("close-" + i);
            PaidDocumentStatus closed = Document(24).PaidStatus;
            Assert.False(closed.AllowAccess);
            Assert.Equal(settings.ViewedCloseText, closed.Warning);

            // Free document 26 stays open. Document 24 opens again when requested from the start
            // node, or once its issue 102 is bought.
            Assert.True(Document(26).PaidStatus.AllowAccess);
            Assert.True(Document(24, fromStartNode: true).PaidStatus.AllowAccess);
            new BoughtIssuesStorage().SetList(new List<string> { "102" });
            Assert.True(Document(24).PaidStatus.AllowAccess);
        }

        [Fact]
        public void AShownPaidDocumentCountsOnceAndAFreeOneNot()
        {
            new BoughtIssuesStorage().SetList(new List<string>());
            var views = new PaidDocumentStorage();
            TestApp.Send("EvGetDocShown", new ModelDocShown { Id = 26, issueID = 103, paymentStatus = "free" });
            TestApp.Send("EvGetDocShown", new ModelDocShown { Id = 27, issueID = 103, paymentStatus = "paid" });

            // The shown event is handled asynchronously, so the test waits until document 27 is
            // recorded before counting.
            Assert.True(TestApp.WaitFor(() => !views.IsDocumentNew("27")));
            int counted = views.CountViews(System.TimeSpan.FromDays(1));
            // A second view of 27 and a start-node view of 22 must not change the count. With
            // nothing to wait on, the sleep gives them time to be handled.
            TestApp.Send("EvGetDocShown", new ModelDocShown { Id = 27, issueID = 103, paymentStatus = "paid" });
            TestApp.Send("EvGetDocShown", new ModelDocShown { Id = 22, issueID = 101, paymentStatus = "paid", fromStartNode = true });
            System.Threading.Thread.Sleep(500);

            Assert.Equal(counted, views.CountViews(System.TimeSpan.FromDays(1)));
            // The free document 26 and the start-node document 22 were never recorded.
            Assert.True(views.IsDocumentNew("26"));
            Assert.True(views.IsDocumentNew("22"));
        }
    }
}
