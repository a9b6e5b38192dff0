using System;
using System.Collections.Generic;
using System.Threading;

using Miretra.Logger;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	/// <summary>
	/// Queue items for execution
	/// </summary>
	public class JobQueueItem
	{
		/// <summary>
		/// Both dates stay null until the item is assigned a thread or starts running.
		/// </summary>
		private DateTime? _started = null;
		private DateTime? _finished = null;
		internal string hash;

        public DateTime? StartedDate { get { return _started; } }
        public DateTime? FinishedDate { get { return _finished; } }
		private WorkerProcDelegate _worker_proc;
		private ErrorHandlerDelegate _on_error;
		private object[] _parameters;
	    public object[] Parameters { get { return _parameters; } }

	    private JobModelInfo _model_info;

	    public JobModelInfo ModelInfo
	    {
	        get { return _model_info; }
	        set { this._model_info = value; }
	    }

		/// <summary>
		/// Thread processing this item
		/// </summary>
		private Thread _associated_thread = null;
		internal Thread AssociatedThread
		{
			get { return _associated_thread; }
			// Assigning a thread also stamps the start time, so StartedDate counts from
			// assignment; Execute restamps it when the work actually begins.
			set { _associated_thread = value; _started = DateTime.Now; }
		}

		public bool Cancelable = true;

		/// <summary>
		/// Creates the new queue item
		/// </summary>
		/// <param name="Parameters">Parameters. First parameter should be a struct with the signature of [Model].</param>
		public JobQueueItem(WorkerProcDelegate Worker,
			ErrorHandlerDelegate ErrorHandler, params object[] parameters)
		{
			_worker_proc = Worker;
			_on_error = ErrorHandler;
			_parameters = parameters;

			if (_worker_proc == null)
				throw new NullReferenceException("Delegate of a work item can not be null.");
		}

	    internal void ErrorNoExecution(Exception e)
	    {
	        if(_on_error != null) _on_error(e, this);
	    }

	    /// <summary>
		/// Executes the item
		/// </summary>
		public void Execute()
		{
			// The hash tag exists only once Execute runs; before that it is null and CancelJob
			// logs "unassigned". The uint cast keeps the tag non-negative, e.g. -1 becomes
			// 4294967295.
			hash = ((uint) _parameters.GetHashCode()).ToString("0");
			// Requires at least one parameter with a non-null first element; otherwise this throws
			// before the try block, so nothing is logged and no error handler runs.
			string modelName = _parameters[0].GetType().ToString();

			try
			{
				// Keeps only the short type name, e.g. "A.B.ModelNews" becomes "ModelNews".
				if (modelName.LastIndexOf('.') != -1)
					modelName = modelName.Substring(modelName.LastIndexOf('.') + 1);

				_started = DateTime.Now;
				TimeLog.AddLogEntry("TimeLog", "#" + hash + " work with model of type " + modelName + " started");

				_worker_proc(_parameters);

				_finished = DateTime.Now;
				TimeLog.AddLogEntry("TimeLog", "#" + hash + " work with model of type " + modelName, (_finished - _started) ?? new TimeSpan(0));
			}
			catch (ThreadAbortException)
			{
				throw;
			}
			catch (ThreadInterruptedException)
			{
				throw;
			}
			catch (Exception e)
			{
				TimeLog.AddLogEntry("TimeLog", "{ERROR} #" + hash + " work with model of type " + modelName,
					(DateTime.Now - _started) ?? new TimeSpan(0));
                TimeLog.AddLogEntry("ErrorLog", e.ToString() + "\n");

				// With a handler the exception is swallowed and Execute returns normally, so
				// RunItem treats the job as completed; without one it reaches RunItem's general
				// catch.
				if (_on_error != null)
					_on_error(e, this);
				else
					throw;
			}
		}

		internal void Finished()
		{
			_finished = DateTime.Now;
		}
	}

	/// <summary>
	/// Items stay in _queue while they run and leave it on completion or cancellation. Each worker
	/// thread takes one item, then starts a replacement thread for the next.
	/// </summary>
	public class JobQueue
	{
		private object _lock_object = new Object();
		private int _max_threads;

		private LinkedList<Thread> _thread_list = new LinkedList<Thread>();
		private LinkedList<JobQueueItem> _queue = new LinkedList<JobQueueItem>();

		/// <summary>
		/// Event to be called when current queue is idle
		/// </summary>
        public event Action OnIdle;

		public object SyncRoot { get { return _lock_object; } }

		/// <summary>
		/// Returns a number of elements in the queue
		/// </summary>
		public int QueueLength
		{
			get 
			{
				lock (_lock_object)
				{
					return _queue.Count;
				}
			}
		}

		/// <summary>
		/// Returns the copy of the queue
		/// </summary>
		public LinkedList<JobQueueItem> Queue 
		{
			get 
			{
				lock (_lock_object)
				{
					return new LinkedList<JobQueueItem>(_queue);
				}
			}
		}
        
		/// <summary>
		/// Creates a job queue with a given number of threads to process
		/// </summary>
		/// <param name="MaxThreads">Maximum of simultaneously running threads</param>
		public JobQueue(int MaxThreads = 100)
		{
			// At least one worker thread is required.
			if (MaxThreads <= 0) 
				throw new ArgumentException("The parameter can not be less than one", "MaxThreads");
			_max_threads = MaxThreads;
		}

		/// <summary>
		/// Removes all unused threads
		/// </summary>
		private void CleanThreadList()
		{
			lock (_lock_object)
			{
				bool restart;
				do
				{
					restart = false;
					// Removing from a LinkedList invalidates its enumerator, so each removal
					// breaks out and the scan restarts.
					foreach (Thread t in _thread_list)
						if (t.ThreadState.HasFlag(ThreadState.Aborted))
						{
							_thread_list.Remove(t);
							restart = true;
							break;
						}
				}
				while (restart);

				do
				{
					restart = false;
					foreach (JobQueueItem item in _queue)
						if (item.AssociatedThread != null && item.AssociatedThread.ThreadState.HasFlag(ThreadState.Aborted))
						{
							_queue.Remove(item);
							restart = true;
							break;
						}
				}
				while (restart);
			}
		}

		/// <summary>
		/// Called after a job has been terminated
		/// </summary>
		/// <param name="TerminatingThread">Thread that has finished; the current thread if null</param>
		private void ThreadTerminated(Thread TerminatingThread = null)
		{
			if (TerminatingThread == null)
				// Has been called internally
				TerminatingThread = Thread.CurrentThread;

			lock (_lock_object)
			{
				_thread_list.Remove(TerminatingThread);
			}
		}

		private void ItemComplete(JobQueueItem item)
		{
			lock (_lock_object)
			{
				_queue.Remove(item);
			}
		}

		/// <summary>
		/// Returns a new item from the queue, assigning current thread to it 
		/// </summary>
		/// <param name="thread">Thread for the next item</param>
		private JobQueueItem GetNextItemAssignThread(Thread thread)
		{
			lock (_lock_object)
			{
				foreach (JobQueueItem item in _queue)
				{
					// An item that already has a thread is running, or was started directly, so it
					// is skipped.
					if (item.AssociatedThread == null)
					{
						item.AssociatedThread = thread;
						return item;
					}
				}
			}

			// Raised outside the lock. A length below 2 counts one remaining item, such as the one
			// still running, as idle.
			if (OnIdle != null && QueueLength < 2)
				OnIdle();

			return null;
		}

		/// <summary>
		/// Calls the processing of an item (inside a separate thread)
		/// </summary>
		private void RunItem(object oMyItem)
		{
			JobQueueItem item = (JobQueueItem)oMyItem;

			try
			{
				// Null means no unassigned item was found; the thread deregisters and ends without
				// starting a replacement.
				if (item == null)
				{
					// Strange. This should not happen.
					ThreadTerminated(null);
					return;
				}

				item.Execute();
				item.Finished();
				// The replacement worker is started before this one deregisters, so the next
				// waiting item is picked up at once.
				AddThread();
				ThreadTerminated(null);
				ItemComplete(item);

				LocalStorageBase.ThreadCleanup();
			}
			catch (ThreadAbortException)
			{
				AddThread();
			    LocalStorageBase.ThreadCleanup();
			}
			catch (ThreadInterruptedException)
			{
				AddThread();
			    LocalStorageBase.ThreadCleanup();
			}
			catch (Exception)
			{
				// the job failed and no error handler took it (Execute has logged it)
				AddThread();
				ThreadTerminated(null);
				ItemComplete(item);
				LocalStorageBase.ThreadCleanup();
			}
		}

		/// <summary>
		/// Makes the current thread available for processing
		/// </summary>
		private void ThreadProc()
		{
			try
			{
				JobQueueItem item = GetNextItemAssignThread(Thread.CurrentThread);
				RunItem(item);
			}
			catch (ThreadAbortException)
			{
                LocalStorageBase.ThreadCleanup();
			}
			catch (ThreadInterruptedException)
			{
                LocalStorageBase.ThreadCleanup();
			}
		}

		private int GetThreadCount()
		{
			return 0;
		}

		/// <summary>
		/// Static, so it adds up cancellation time across every JobQueue instance.
		/// </summary>
		public static TimeSpan spentInKilling = new TimeSpan(0);
		static int max = 0;
		private int max_total = 0;

		/// <summary>
		/// Starts a new worker thread, adds it to the list of all threads 
		/// </summary>
		private void AddThread()
		{
			Thread t = new Thread(ThreadProc);
			t.IsBackground = true;

			lock (_lock_object)
			{
				_thread_list.AddLast(t);
				// max is static and records the largest thread list seen by any queue.
				if (_thread_list.Count > max) max = _thread_list.Count;
			}
			t.Start();

			Log.Verbose(string.Empty, " ----***---- Thread count: " + _thread_list.Count + "/" + max.ToString());
			int total = GetThreadCount();
			if (total > max_total) max_total = total;
			Log.Verbose(string.Empty, "Total thread count: " + total + "/" + max_total);
		}

		/// <summary>
		/// Runs the item at once on its own highest-priority thread, bypassing _queue and the
		/// _max_threads limit. On completion RunItem still starts a pool worker.
		/// </summary>
		public void StartJob(JobQueueItem item)
		{
			Thread thread = new Thread(RunItem);
			thread.Priority = ThreadPriority.Highest;
			thread.IsBackground = true;
			item.AssociatedThread = thread;
			thread.Start(item);
		}

		public void QueueJob(JobQueueItem Item)
		{
			// CleanThreadList takes the same lock itself; Monitor locks are reentrant.
			CleanThreadList();
			lock (_lock_object)
			{
				_queue.AddLast(Item);
				// A new worker starts only below the limit; otherwise the item waits for a
				// finishing worker's replacement.
				if (_thread_list.Count < _max_threads) AddThread();
			}
		}

		/// <summary>
		/// Takes no lock; the caller must hold SyncRoot, as CancelJobs does.
		/// </summary>
		public void RmFromQueueSync(JobQueueItem item)
		{
			_queue.Remove(item);
		}

		/// <summary>
		/// Cancels the job being processed
		/// </summary>
		/// <param name="Item">Queue item to stop processing</param>
		/// <returns>True if the job was not running before, or stopped successfully</returns>
		public bool CancelJob(JobQueueItem Item)
		{
			DateTime timeStarted = DateTime.Now;

			if (Item.AssociatedThread == null)
				return true; // Yeah whatever. It hasn't taken a thread to run.

			// If the thread is interrupted or aborted - no one really cares. Let the queue remove that item and move on
			if (Item.AssociatedThread.ThreadState.HasFlag(ThreadState.Aborted))
				return true;

			// When StartedDate is null, the logged duration is measured from DateTime(0).
			TimeLog.AddLogEntry("TimeLog", "{KILLED} #" + (Item.hash ?? "unassigned"),
				DateTime.Now - (Item.StartedDate ?? new DateTime(0)));

			// Interrupt wakes a thread blocked in Sleep, Wait or Join; failures of either call are
			// ignored.
			try 
			{ 
				Item.AssociatedThread.Interrupt(); 
			}
			catch { }

			try
			{
				Item.AssociatedThread.Abort(); 
			}
			catch { }

			ThreadTerminated(Item.AssociatedThread);
			ItemComplete(Item);

			TimeSpan duration = DateTime.Now - timeStarted;
			lock (_lock_object) { spentInKilling += duration; }

			// Abort does not wait for the thread, so this is true only if the abort is already
			// requested or done.
			return (Item.AssociatedThread.ThreadState & (ThreadState.Aborted | ThreadState.AbortRequested)) != 0;
		}

	}

}
