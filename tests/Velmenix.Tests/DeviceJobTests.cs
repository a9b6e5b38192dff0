/*
 * Checks two jobs through the event layer. A push token is stored in local settings, reaches the
 * server and is echoed back with its version. The store system event is answered with no response
 * header.
 */
using ConnectivityLayer;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    /// <summary>
    /// Jobs 25 and 26: the push token, and the system event that keeps the download thread running.
    /// </summary>
    public class DeviceJobTests
    {
        public DeviceJobTests()
        {
            TestApp.Initialize();
        }

        [Fact]
        public void APushTokenIsSavedAndSentToTheServer()
        {
            ModelAPNToken reply = TestApp.Request<ModelAPNToken>("EvSendAPNToken", new ModelAPNToken { token = "push-token-25", version = "7" }, "EvSendAPNTokenAnswer");
            Assert.Equal("push-token-25", reply.token);
            Assert.Equal("7", reply.version);
            Assert.Equal("push-token-25", new LocalSettingsStorage().GetStringSetting(LocalSettingsStorage.SettingsKeys.PNtoken));
            Assert.Contains("push-token-25", TestApp.Server.DeviceTokens);
        }

        [Fact]
        public void TheStoreEventIsAnswered()
        {
            // The predicate picks the reply for the store event, since other system event replies
            // come under the same name.
            ModelSystemEvent reply = TestApp.Request<ModelSystemEvent>("EvGetSystemEvent", new ModelSystemEvent { Event = SystemEventType.EventStore },
                "EvPutSystemEvent", m => m.Event == SystemEventType.EventStore);
            Assert.Null(reply.responseHeader);
        }
    }
}
