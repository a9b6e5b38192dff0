using System;
using System.Collections.Generic;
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
            public EvProbe(int number) : base(null, 0, 0) { Number = number; }
        }

        class Collector : IEvHandler
        {
            public readonly List<int> Got = new List<int>();
            public void HandleAppEvent(EvBase appEvent)
            {
                var probe = appEvent as EvProbe;
                if (probe != null)
                    lock (Got) { Got.Add(probe.Number); Monitor.PulseAll(Got); }
            }
            public bool WaitFor(int count)
            {
                lock (Got)
                {
                    DateTime until = DateTime.Now.AddSeconds(10);
                    while (Got.Count < count && DateTime.Now < until)
                        Monitor.Wait(Got, 100);
                    return Got.Count >= count;
                }
            }
        }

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
            queue.EnqueueFirst(0);
            Assert.Equal(3, queue.Count);
            Assert.Equal(0, queue.Dequeue());
            Assert.Equal(1, queue.Dequeue());
            Assert.Equal(2, queue.Dequeue());
            Assert.Equal(0, queue.Count);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void AddShortLivedHandler()
        {
            HandlerOperator.Instance.AddHandler(new CountingHandler());
        }

        [Fact]
        public void EventsReachEveryLiveHandlerInOrderAndDeadHandlersAreDropped()
        {
            var first = new Collector();
            var second = new Collector();
            HandlerOperator.Instance.AddHandler(first);
            var thread = new Thread(AddShortLivedHandler);
            thread.Start();
            thread.Join();
            HandlerOperator.Instance.AddHandler(second);

            for (int i = 1; i <= 3; i++)
                EvOperator.Instance.AddEvent(new EvProbe(i));

            Assert.True(first.WaitFor(3));
            Assert.True(second.WaitFor(3));
            Assert.Equal(new[] { 1, 2, 3 }, first.Got);
            Assert.Equal(new[] { 1, 2, 3 }, second.Got);
            Assert.Equal(0, deadHandlerCalls);

            HandlerOperator.Instance.RemoveHandler(first);
            HandlerOperator.Instance.RemoveHandler(second);
            Assert.False(HandlerOperator.Instance.HasHandler(first));
        }
    }
}
