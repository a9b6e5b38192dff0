/*
 * Checks the program's start: creating the splash activity sets the constants, and a request
 * broadcast then gets a reply from a registered controller. It also checks EvInit: from the cache,
 * then from the server, which stores the server settings in the cache, then from the cache again,
 * which can now continue.
 */
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Velmenix.CommonClasses;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Job 0 (the start) and job 1 (EvInit).
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void OnCreateReadsTheManifestAndRegistersTheControllers()
        {
            Assert.NotNull(TestApp.Activity);
            Assert.Equal(1, Constants.mScriptID);
            Assert.Equal("VelmenixPush", Constants.PushNotificationName);

            using (var replies = new BroadcastCollector("EvCacheControlResponse"))
            {
                // 9001 is only a marker: a reply echoing it shows that a controller received this
                // very request.
                TestApp.Send("EvCacheControl", new ModelCacheControl { requestHeader = new RequestHeader { viewID = 9001 } });
                Assert.Equal(9001u, replies.Next<ModelCacheControl>().requestHeader.viewID);
            }
        }

        [Fact]
        public void InitFromTheServerStoresTheSettingsAndInitFromCacheThenCanContinue()
        {
            TestApp.InitStorage();
            var server = TestApp.Server;
            using (var replies = new BroadcastCollector("EvInitialized"))
            {
                // The first init from the cache is only awaited; its content is not checked.
                TestApp.Send("EvInit", new ModelInit { requestHeader = new RequestHeader { fromCache = true }, androidType = AndroidType.Tablet });
                replies.Next<ModelInit>();

                TestApp.Send("EvInit", new ModelInit { requestHeader = new RequestHeader { fromCache = false }, androidType = AndroidType.Tablet });
                ModelInit fromServer = replies.Next<ModelInit>();
                Assert.True(fromServer.canContinue);
                Assert.Null(fromServer.responseHeader);
                // The server's settings are cached under "ServerSettings", and the next init from
                // the cache reports that it can continue.
                Assert.NotNull(new CacheStorage().Get("ServerSettings", CacheEntityType.Settings.ToInt()));

                TestApp.Send("EvInit", new ModelInit { requestHeader = new RequestHeader { fromCache = true }, androidType = AndroidType.Tablet });
                Assert.True(replies.Next<ModelInit>().canContinue);
            }
        }
    }
}
