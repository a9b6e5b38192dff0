/*
 * Tests the offline download of an issue and the purchase and restore flows. The download test
 * listens for the notification broadcast while the job runs, then checks the status list, the
 * stored status, the document cache and the picture cache. The purchase test uses
 * InAppBillingHandler.PayNextPurchase to make the next billing call pay; without it the purchase
 * fails with error 11. It checks what the test server recorded for an issue bought and for a paid
 * receipt that a later restore reports as lost.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.Content;
using ConnectivityLayer;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using Xamarin.InAppBilling;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 22-24: an issue downloaded for offline reading, purchases and their restore.
    /// </summary>
    public class IssueJobTests
    {
        public IssueJobTests()
        {
            TestApp.Initialize();
        }

        /// <summary>
        /// It is registered in the constructor, before the request is sent, so the completion
        /// notice cannot arrive while nothing listens; Dispose unregisters it.
        /// </summary>
        class NotificationCollector : BroadcastReceiver, System.IDisposable
        {
            public readonly Inbox<Intent> Received = new Inbox<Intent>();

            public NotificationCollector()
            {
                LocalBroadcastManager.GetInstance(TestApp.Context).RegisterReceiver(this, new IntentFilter("com.belrotra.velmenix.PUSH_NOTIFICATION_FROM_BL"));
            }

            public override void OnReceive(Context context, Intent intent)
            {
                Received.Add(intent);
            }

            public void Dispose()
            {
                LocalBroadcastManager.GetInstance(TestApp.Context).UnregisterReceiver(this);
            }
        }

        [Fact]
        public void AScheduledIssueIsDownloadedWithItsPicturesTo100PercentAndNotified()
        {
            using (var notifications = new NotificationCollector())
            {
                // This reply only confirms that the issue is scheduled; the end of the download is
                // seen through the notification below.
                ModelDownloadIssues scheduled = TestApp.Request<ModelDownloadIssues>("EvGetDownloadIssues", new ModelDownloadIssues { NodeId = "issue-101" }, "EvPutDownloadIssues");
                Assert.Equal("issue-101", Assert.Single(scheduled.DownloadStatus).NodeId);

                // The wait is 60 seconds instead of the default 20, because the whole issue with
                // its pictures has to download.
                Intent done = notifications.Received.Next(60);
                Assert.Equal("Загрузка номера завершена", done.GetStringExtra("content_title"));
                Assert.Equal("Daily Ledger № 41", done.GetStringExtra("content_subtitle"));
                Assert.Equal("node://issue-101?template=documents", done.GetStringExtra("custom_link"));
            }
            // An empty model asks for the status list, so the issue is picked out by its NodeId.
            ModelDownloadIssues status = TestApp.Request<ModelDownloadIssues>("EvGetDownloadIssues", new ModelDownloadIssues(), "EvPutDownloadIssues");
            Assert.Equal(100, status.DownloadStatus.Single(i => i.NodeId == "issue-101").PercentDownloaded);
            // Besides the 100 percent shown in the reply, the stored status must be marked
            // complete.
            Assert.Equal(1, new IssueDownloadStatusStorage().GetDownloadStatus("issue-101").IsComplete);
            Assert.NotNull(new DocumentsCache().GetData(21, true));
            Assert.NotNull(CachedPicture.ReadSafe(TestApp.Server.BaseUrl + "/pictures/photo-3.png"));
        }

        [Fact]
        public void PurchasesAndRestoreGoThroughBillingAndTheServer()
        {
            var settings = new LocalSettingsStorage();
            // The user id starts at "0". The value read after the paid purchase is parsed as the
            // server's user id in the checks below.
            settings.SetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, "0");
            var buy103 = new ModelBuy { issueID = 103, publishingID = 1, purchaseID = "issue_103" };

            // No payment is queued, so billing fails and the reply carries error 11.
            ModelBuy unpaid = TestApp.Request<ModelBuy>("EvBuy", buy103, "EvBought");
            Assert.Equal(11, unpaid.responseHeader.errorCode);
            Assert.Equal("Google Play: покупка отменена", unpaid.responseHeader.errorDescription);
            // With no purchase made yet, the restore reports an error.
            ModelRestore nothing = TestApp.Request<ModelRestore>("EvRestore", new ModelRestore(), "EvRestored");
            Assert.Equal("Google Play: для данного id не было совершено покупок", nothing.responseHeader.errorDescription);

            // Queues the transaction id and receipt token for the next billing call; the server
            // check below expects exactly these in the buy post.
            InAppBillingHandler.PayNextPurchase("GPA.test-buy", "token-buy");
            ModelBuy paid = TestApp.Request<ModelBuy>("EvBuy", buy103, "EvBought");
            // A successful purchase has no response header, and the issue is then recorded both on
            // the server and in BoughtIssuesStorage.
            Assert.Null(paid.responseHeader);
            Assert.Equal("Покупка успешно завершена", paid.Message);
            string userId = settings.GetStringSetting(LocalSettingsStorage.SettingsKeys.UserId);
            Assert.Contains(TestApp.Server.BuyPosts, p => p.TransactionId == "GPA.test-buy" && p.TransactionReceipt == "token-buy" && p.IssueId == 103);
            Assert.Equal(new[] { 103 }, TestApp.Server.IssuesOf(int.Parse(userId)));
            Assert.True(new BoughtIssuesStorage().IsIssueBought("103"));

            // Billing is paid for issue 999, but the reply still carries error 11. The restore
            // below must report this token to the server as a lost receipt.
            InAppBillingHandler.PayNextPurchase("GPA.test-lost", "token-lost");
            ModelBuy refused = TestApp.Request<ModelBuy>("EvBuy", new ModelBuy { issueID = 999, publishingID = 1, purchaseID = "issue_999" }, "EvBought");
            Assert.Equal(11, refused.responseHeader.errorCode);

            ModelRestore restored = TestApp.Request<ModelRestore>("EvRestore", new ModelRestore(), "EvRestored");
            Assert.Contains("(" + userId + ")", restored.responseHeader.errorDescription);
            Assert.Contains(TestApp.Server.LostReceipts, r => r.UserId.ToString() == userId && r.TransactionsReceipts.Contains("token-lost"));
            // The restore leaves the stored user id unchanged.
            Assert.Equal(userId, settings.GetStringSetting(LocalSettingsStorage.SettingsKeys.UserId));
        }
    }
}
