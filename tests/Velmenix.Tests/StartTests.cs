using ConnectivityLayer;
using Velmenix.CommonClasses;
using Xunit;

namespace Velmenix.Tests
{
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
                TestApp.Send("EvCacheControl", new ModelCacheControl { requestHeader = new RequestHeader { viewID = 9001 } });
                ModelCacheControl reply = replies.Next<ModelCacheControl>();
                Assert.NotNull(reply.responseHeader);
                Assert.Equal(ErrorCode.NotInitializedError.ToInt(), reply.responseHeader.errorCode);
            }
        }
    }
}
