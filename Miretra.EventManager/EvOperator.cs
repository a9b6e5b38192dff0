/*
 * Holds the single process-wide queue of pending events. AddEvent can be called from any thread:
 * it puts the event at the back of the queue, or at the front when stack is true, and then raises
 * NotifyQueueNotEmpty so that Register's dispatcher thread wakes up. That thread then drains the
 * queue through HasEvent and GetEvent.
 */
using System;

namespace Miretra.EventManager
{
    /// <summary>
    /// Event qeue operator.
    /// </summary>
    public class EvOperator
    {
		private static readonly EvOperator instance = new EvOperator();
        private SyncQueue<EvBase> eventsQueue = new SyncQueue<EvBase>();

		internal delegate void QueueNotEmptyDelegate();
		internal static event QueueNotEmptyDelegate NotifyQueueNotEmpty;

        private EvOperator()
        {
        }

        /// <summary>
        /// Gets the single instance of the Singleton - EvOperator
        /// </summary>
        /// <value>The instance.</value>
        public static EvOperator Instance
        {
            get
            {
                return EvOperator.instance;
            }
        }

        /// <summary>
        /// Adds new event to the queue.
        /// </summary>
        /// <param name="ev">Event.</param>
		/// <param name="stack">Add to the top of queqe if true.</param>
		public void AddEvent(EvBase ev, bool stack = false)
        {           
            Miretra.Logger.Log.Info(ev.GetType().ToString(), DateTime.Now.ToString() + ":" + DateTime.Now.Millisecond.ToString());

            // Events added with stack set come out next, so if A and then B are stacked, B is
            // dispatched before A.
            if (!stack)
            {
                this.eventsQueue.Enqueue(ev);
            }
            else
            {
                this.eventsQueue.EnqueueFirst(ev);
            }

            Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Event: {0} was added to Queue. Queue size: {1}", ev.GetType().ToString(), eventsQueue.Count));

			// Copied to a local so that a subscriber removed between the null check and the call
			// cannot leave a null delegate to invoke.
			QueueNotEmptyDelegate notify = EvOperator.NotifyQueueNotEmpty;
			if (notify != null)
			{
				notify();
			}

        }

        /// <summary>
        /// Precondition: the queue must not be empty. SyncQueue.Dequeue reads the first node, which
        /// is null on an empty list, so callers check HasEvent first.
        /// </summary>
        internal EvBase GetEvent()
        {
            EvBase ev = this.eventsQueue.Dequeue();
            Miretra.Logger.Log.Verbose(this.GetType().ToString(), String.Format("Event: {0} was got from Queue. Queue size: {1}", ev.GetType().ToString(), eventsQueue.Count));
            return ev;
        }

        internal bool HasEvent()
        {
            return (this.eventsQueue.Count > 0);
        }
    }
}
