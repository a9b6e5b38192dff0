using System;
using System.Reflection;
using ConnectivityLayer;
using Velmenix.Cache;
using Velmenix.CommonClasses;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Job 21 (cancel) and the rules of job 36: requests refused before init and as duplicates, and the error codes
    /// and texts of ControllerBase.
    /// </summary>
    public class QueueRuleTests
    {
        public QueueRuleTests()
        {
            TestApp.Initialize();
        }

        [Fact]
        public void CancellingAViewAnswersAndIgnoresItsLaterRequests()
        {
            // The cancel reply echoes the cancelled view id.
            ModelCancel cancelled = TestApp.Request<ModelCancel>("EvCancel", new ModelCancel { requestHeader = TestApp.View(2101) }, "EvCancelled");
            Assert.Equal(2101u, cancelled.requestHeader.viewID);

            using (var replies = new BroadcastCollector("EvPutGalleries"))
            {
                // The request from cancelled view 2101 is sent first, yet only the reply for 2102
                // arrives.
                TestApp.Send("EvGetGalleries", new ModelGalleries { requestHeader = TestApp.View(2101), node = "photo" });
                TestApp.Send("EvGetGalleries", new ModelGalleries { requestHeader = TestApp.View(2102), node = "photo" });
                Assert.Equal(2102u, replies.Next<ModelGalleries>().requestHeader.viewID);
                // No further reply may come after that one.
                Assert.False(TestApp.WaitFor(() => replies.Received.Count > 0, 1));
            }
        }

        [Fact]
        public void RequestsBeforeInitAreRefusedButInitItself()
        {
            // Nulling the private static _settings makes ServerSettingsCache look uninitialized;
            // the loaded value is kept so it can be put back.
            FieldInfo settings = typeof(ServerSettingsCache).GetField("_settings", BindingFlags.NonPublic | BindingFlags.Static);
            object loaded = settings.GetValue(null);
            settings.SetValue(null, null);
            try
            {
                ModelGalleries refused = TestApp.Request<ModelGalleries>("EvGetGalleries", new ModelGalleries { requestHeader = TestApp.View(3601), node = "photo" }, "EvPutGalleries");
                Assert.Equal(ErrorCode.NotInitializedError.ToInt(), refused.responseHeader.errorCode);
                Assert.Equal("Попытка запросить данные до инициализации приложения", refused.responseHeader.errorDescription);
                Assert.Null(refused.Galleries);

                // EvInit itself is accepted while the settings are missing.
                ModelInit init = TestApp.Request<ModelInit>("EvInit", new ModelInit { requestHeader = new RequestHeader(), androidType = AndroidType.Tablet }, "EvInitialized");
                Assert.True(init.canContinue);
            }
            finally
            {
                // The saved settings are restored only if EvInit did not load new ones, so later
                // tests still run initialized.
                if (!ServerSettingsCache.SettingsReady())
                    settings.SetValue(null, loaded);
            }
        }

        [Fact]
        public void AJobThatFailsWithoutAnErrorHandlerLeavesTheQueueRunning()
        {
            // The first job throws, and null is passed as its second argument. The second job
            // setting the event shows the queue kept going.
            var queue = new Velmenix.BusinessLogics.JobQueue(1);
            var done = new System.Threading.ManualResetEvent(false);
            queue.QueueJob(new Velmenix.BusinessLogics.JobQueueItem(p => { throw new InvalidOperationException("the job failed"); }, null, new ModelNews()));
            queue.QueueJob(new Velmenix.BusinessLogics.JobQueueItem(p => done.Set(), null, new ModelNews()));
            // Waits up to 20000 ms, which is 20 seconds.
            Assert.True(done.WaitOne(20000));
            // The queue also empties, so the failed job does not stay queued.
            Assert.True(TestApp.WaitFor(() => queue.QueueLength == 0));
        }

        [Fact]
        public void ARequestRepeatedBeforeTheFirstIsDoneIsADuplicate()
        {
            // The same model is sent twice, so both requests share the view id and the content.
            var galleries = new ModelGalleries { requestHeader = TestApp.View(3602), node = "photo" };
            using (var replies = new BroadcastCollector("EvPutGalleries"))
            {
                TestApp.Send("EvGetGalleries", galleries);
                TestApp.Send("EvGetGalleries", galleries);
                // The replies may come in either order, so each is found by whether it has a
                // responseHeader.
                ModelGalleries[] both = { replies.Next<ModelGalleries>(), replies.Next<ModelGalleries>() };
                ModelGalleries duplicate = Array.Find(both, g => g.responseHeader != null);
                Assert.Equal(ErrorCode.DuplicateRequestError.ToInt(), duplicate.responseHeader.errorCode);
                Assert.NotNull(Array.Find(both, g => g.responseHeader == null).Galleries);
            }
        }

        [Fact]
        public void FailuresAnswerWithTheErrorCodeAndTextOfTheirKind()
        {
            // The test server has no document 999999. The description is a fixed prefix and a
            // newline, followed by the server's text.
            ModelDocument serverError = TestApp.Request<ModelDocument>("EvGetDocument", new ModelDocument { requestHeader = TestApp.View(3603), DocumentId = 999999 }, "EvPutDocument");
            Assert.Equal(ErrorCode.ServerError.ToInt(), serverError.responseHeader.errorCode);
            Assert.StartsWith("Ошибка получения данных с сервера:\n", serverError.responseHeader.errorDescription);

            // Removing a document 21 favorite that is not stored gives ObjectNotFoundError.
            ModelFavoritesAddDel notFound = TestApp.Request<ModelFavoritesAddDel>("EvGetFavoritesAddDel",
                new ModelFavoritesAddDel { Add = false, Item = new FavoriteItem { Type = FavoriteType.Document, Id = "21" } }, "EvPutFavoritesAddDel");
            Assert.Equal(ErrorCode.ObjectNotFoundError.ToInt(), notFound.responseHeader.errorCode);
            Assert.Equal("Объект с требуемым идентификатором не найден", notFound.responseHeader.errorDescription);

            // With Item left unset the model is rejected, and the text names the argument "model".
            ModelFavoritesAddDel malformed = TestApp.Request<ModelFavoritesAddDel>("EvGetFavoritesAddDel", new ModelFavoritesAddDel { Add = true }, "EvPutFavoritesAddDel");
            Assert.Equal(ErrorCode.InvalidParameterError.ToInt(), malformed.responseHeader.errorCode);
            Assert.Equal("Неверный аргумент model", malformed.responseHeader.errorDescription);

            string service = Environment.GetEnvironmentVariable("VELMENIX_SERVICE_URL");
            // The service URL points at a local address where nothing answers, so the news request
            // cannot connect.
            Environment.SetEnvironmentVariable("VELMENIX_SERVICE_URL", "http://127.0.0.1:9");
            try
            {
                ModelNews offline = TestApp.Request<ModelNews>("EvGetNews", new ModelNews { requestHeader = TestApp.View(3604), nodeID = "news" }, "EvPutNews");
                Assert.Equal(ErrorCode.HttpConnectionError.ToInt(), offline.responseHeader.errorCode);
                Assert.Equal("Не удается связаться с сервером", offline.responseHeader.errorDescription);
            }
            finally
            {
                // This is restored in finally so that a failed assertion does not leave later
                // tests without the server.
                Environment.SetEnvironmentVariable("VELMENIX_SERVICE_URL", service);
            }
        }
    }
}
