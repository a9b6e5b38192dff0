/*
 * Checks the bridge between platform broadcasts and the event manager. A named broadcast that
 * carries a model must become the typed request event. A reply event added to the operator must
 * leave as a broadcast of its model. A removed observer must stop receiving sends. The fields
 * compared include header flags, nested contracts and a UTC date, so a field dropped in either
 * direction fails here.
 */
using System;
using System.Collections.Generic;
using ConnectivityLayer;
using FenviNia.DataContracts.Tablet;
using Miretra.EventManager;
using Xunit;

namespace Velmenix.Tests
{
    public class ConnectivityTests
    {
        [Fact]
        public void RequestBroadcastBecomesTheRequestEventWithTheSameModel()
        {
            // Collects the EvGetNewsShown events raised while this using block is open.
            using (var events = new EventCollector<EvGetNewsShown>())
            {
                TestApp.Send("EvGetNewsShown", new ModelNewsShown
                {
                    requestHeader = new RequestHeader { viewID = 7, fromCache = true, LastChangeId = "15" },
                    Ids = new List<int> { 3, 4 }
                });

                // The request event holds the model in _requestData, and every header field sent
                // above must come back unchanged.
                var model = (ModelNewsShown)events.Next()._requestData;
                Assert.Equal(new[] { 3, 4 }, model.Ids);
                Assert.Equal(7u, model.requestHeader.viewID);
                Assert.True(model.requestHeader.fromCache);
                Assert.Equal("15", model.requestHeader.LastChangeId);
            }
        }

        [Fact]
        public void ReplyEventComesOutAsBroadcastOfTheModel()
        {
            // Collects broadcasts named EvPutNews while the block is open, and Next<ModelNews>
            // reads the model back from one of them.
            using (var replies = new BroadcastCollector("EvPutNews"))
            {
                // Checks that the shared app context exists before an event is added to the
                // operator.
                Assert.NotNull(TestApp.Context);
                var published = new DateTime(2026, 12, 1, 10, 30, 0, DateTimeKind.Utc);
                EvOperator.Instance.AddEvent(new EvPutNews(null, 0, 0, new ModelNews
                {
                    nodeID = "news",
                    responseHeader = new ResponseHeader { errorCode = 12, errorDescription = "failed" },
                    Documents = new ShortDocumentsContract
                    {
                        Technik = new TechContract { ServerInfo = new ServerInfoContract { LastChangeId = "16" } },
                        ShortDocuments = new List<ShortDocumentItemContract>
                        {
                            new ShortDocumentItemContract { Id = 3, Title = "Title", PubDate = published, TileLandscape = new Tile { X = 1, Width = 2 } }
                        }
                    }
                }));

                ModelNews model = replies.Next<ModelNews>();
                Assert.Equal("news", model.nodeID);
                Assert.Equal(12, model.responseHeader.errorCode);
                Assert.Equal("failed", model.responseHeader.errorDescription);
                Assert.Equal("16", model.Documents.Technik.ServerInfo.LastChangeId);
                ShortDocumentItemContract item = Assert.Single(model.Documents.ShortDocuments);
                Assert.Equal(3, item.Id);
                Assert.Equal("Title", item.Title);
                // The date is compared after conversion to UTC, because the round trip may hand it
                // back in local time.
                Assert.Equal(published, item.PubDate.ToUniversalTime());
                Assert.Equal(2, item.TileLandscape.Width);
            }
        }

        [Fact]
        public void RemovedObserverGetsNothing()
        {
            // The platform controller is built directly on the context, so observers and sends are
            // tested without the event manager.
            var platform = new ConnectivityAndroidEventsController(TestApp.Context);
            var removedGot = new List<byte[]>();
            var keptGot = new List<byte[]>();
            // AddEventObserver returns a handle object, and RemoveEventObserver takes that handle,
            // not the callback.
            object removed = platform.AddEventObserver("TestObserved", removedGot.Add);
            object kept = platform.AddEventObserver("TestObserved", keptGot.Add);
            platform.RemoveEventObserver(removed);

            platform.SendEvent("TestObserved", new byte[] { 1, 2 });

            Assert.Empty(removedGot);
            // Only the kept observer got the payload, and it got it exactly once.
            Assert.Equal(new byte[] { 1, 2 }, Assert.Single(keptGot));
            // Removes the second observer too, so it does not stay registered on the shared
            // context.
            platform.RemoveEventObserver(kept);
        }
    }
}
