using System.Collections.Generic;

namespace Miretra.EventManager
{
	/// <summary>
    /// Synchronized queue
	/// </summary>
    public class SyncQueue<T>
    {
		private LinkedList<T> values = new LinkedList<T>();
		/// <summary>
		/// Public so callers can hold it across a Count check and Dequeue.
		/// </summary>
		public readonly object SyncRoot = new object ();

        /// <summary>
        /// Syncronized queue
        /// </summary>
		public SyncQueue()
        {
		}

		/// <summary>
		/// Gets the number of the acvtive items in SyncQueue.
		/// </summary>
		/// <value>The count.</value>
        public int Count
        {
            get
            {
				return this.values.Count; 
            }
        }


		/// <summary>
		/// En queues the item to the top of the queue.
		/// </summary>
		/// <param name="x">Item.</param>
		public void Enqueue(T x)
        {
			lock (SyncRoot)
            {
				this.values.AddLast(x);
            }
        }


		/// <summary>
		/// Dequeues the the item from the bottom of the queue and delete it from the queue.
		/// </summary>
		public T Dequeue()
        {
			lock (SyncRoot)
            {
				// The queue must not be empty: First is then null and this throws, so callers
				// check Count while holding SyncRoot.
				T result = values.First.Value;
				values.RemoveFirst();
				return result;

            }
        }

		/// <summary>
		/// En queues the item to the bottom of the queue.
		/// </summary>
		/// <param name="x">Item.</param>
		public void EnqueueFirst(T x)
		{
			lock (SyncRoot)
			{
				// Adds at the head, so this item is dequeued before everything already queued.
				this.values.AddFirst(x);
			}
		}
    }
}
