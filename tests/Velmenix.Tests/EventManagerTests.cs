/*
 * Checks two parts of the event layer: how SyncQueue orders its items, and how events posted
 * through EvOperator reach handlers registered with HandlerOperator. The dispatch test registers
 * two EventCollectors and, between them, a CountingHandler that no variable of the test keeps. It
 * posts three probes and expects both collectors to receive them in order, while the counting
 * handler records no call. It then disposes the collectors to remove them again.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Miretra.EventManager;
using Xunit;

namespace Velmenix.Tests
{
    public class EventManagerTests
    {
        class EvProbe : EvBase
        {
            public readonly int Number;
            /// <summary>
            /// The base gets null and zeros because only Number is read by these tests.
            /// </summary>
            public EvProbe(int number) : base(null, 0, 0) { Number = number; }
        }

        /// <summary>
        /// Static, since nothing keeps a reference to the handler that counts; the increment is
        /// interlocked because events may be handled on another thread.
        /// </summary>
        static int deadHandlerCalls;

        class CountingHandler : IEvHandler
        {
            public void HandleAppEvent(EvBase appEvent)
            {
                if (appEvent is EvProbe)
                    Interlocked.Increment(ref deadHandlerCalls);
            }
        }

        [Fact]
        public void SyncQueueTakesItemsInOrderAndFirstOnesAhead()
        {
            var queue = new SyncQueue<int>();
            queue.Enqueue(1);
            queue.Enqueue(2);
            // EnqueueFirst puts 0 ahead of the 1 and 2 already queued, so the items come out 0, 1,
            // 2.
            queue.EnqueueFirst(0);
            Assert.Equal(3, queue.Count);
            Assert.Equal(0, queue.Dequeue());
            Assert.Equal(1, queue.Dequeue());
            Assert.Equal(2, queue.Dequeue());
            Assert.Equal(0, queue.Count);
        }

        /// <summary>
        /// NoInlining keeps the handler's only reference inside this method's frame on the other
        /// thread, so nothing the test holds points at it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void AddShortLivedHandler()
        {
            HandlerOperator.Instance.AddHandler(new CountingHandler());
        }

        [Fact]
        public void EventsReachEveryLiveHandlerInOrderAndDeadHandlersAreDropped()
        {
            var first = new EventCollector<EvProbe>();
            var thread = new Thread(AddShortLivedHandler);
            thread.Start();
            thread.Join();
            var second = new EventCollector<EvProbe>();

            for (int i = 1; i <= 3; i++)
                EvOperator.Instance.AddEvent(new EvProbe(i));

            foreach (var collector in new[] { first, second })
                Assert.Equal(new[] { 1, 2, 3 }, new[] { collector.Next(), collector.Next(), collector.Next() }.Select(e => e.Number));
            // Zero means the handler added on the other thread got none of the three probes.
            Assert.Equal(0, deadHandlerCalls);

            first.Dispose();
            second.Dispose();
            // Dispose calls RemoveHandler, so the collector is no longer registered.
            Assert.False(HandlerOperator.Instance.HasHandler(first));
        }
    }
}
