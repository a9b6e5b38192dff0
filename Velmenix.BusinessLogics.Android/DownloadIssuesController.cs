/*
 * Keeps a process-wide list of issues to download and a single background thread that downloads
 * them one at a time, tracking progress per issue as a percentage. AddIssueToDownload is called
 * from the job's DoWork or from Init, which replays persisted statuses. It adds an entry, records
 * its status in IssueDownloadStatusStorage and, for an incomplete issue, releases the semaphore.
 * The thread wakes on the semaphore, picks the first entry below 100 and runs DownloadIssue. That
 * method fills the issue, document and picture caches, reports progress, marks the issue done and
 * broadcasts a local notification. All state is static, shared by every instance and guarded by
 * _lock_object; Init or EnsureThreadActive must run before any download starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V4.Content;
using ConnectivityLayer;
using Miretra.Logger;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using System.Threading;

namespace Velmenix.BusinessLogics
{
	/* 
	 *  Алгоритм такой:
	 *  1. Один воркер, управляющий очередью материалов для загрузки
	 *  2. На вход - очередь материалов (номер + статус)
	 *  3. Отдельный поток процесса, который 
	 *  3.1. Выбирает из очереди номеров номер для загрузки
	 *  3.2. Загружает его.
	 *  3.3. Отправляет информацию в Контроллер, чтобы обновил статусы загрузки
	 *  4. Алгоритм работы загрузчика - после старта, последовательно загружает все документы для номера
	 */

	public class DownloadIssuesController : ControllerBase, IJobController
	{
		#region constructor

		/// <summary>
		/// Stores the context in a static field, so every notification uses the context of the most
		/// recently constructed controller.
		/// </summary>
		public DownloadIssuesController (Context context)
		{
			_context = context;
		}

		#endregion

		private static Context _context = null;

		/// <summary>
		/// Holds one entry per NodeId: 100 means finished and anything lower means pending. Only
		/// ClearDownloadedIssues removes entries.
		/// </summary>
		static List<IssueDownload> _issues = new List<IssueDownload>();

		/// <summary>
		/// Counts wake-ups for the thread, not pending issues. It is released for each incomplete
		/// addition, on thread start, by EnsureThreadActive and after a failure, so the thread may
		/// wake with nothing to do and simply waits again.
		/// </summary>
		static Semaphore _have_issues = new Semaphore(0, Int32.MaxValue); // animate threads
		static object _lock_object = new object();
		/// <summary>
		/// Stays null until StartThread runs; EnsureThreadActive checks it to decide whether Init
		/// is still needed.
		/// </summary>
		static Thread _thread = null;
 
		/// <summary>
		/// Returns the base work item with Cancelable cleared, so a queued download job cannot be
		/// cancelled.
		/// </summary>
		public override JobQueueItem GetWorkItem (params object[] args)
		{
			var item = base.GetWorkItem (args);
			item.Cancelable = false;
			return item;
		}

		/// <summary>
		/// Add an Issue to Schedule for downloading
		/// </summary>
		/// <param name="NodeId">Property_URI</param>
		public static void AddIssueToDownload(string NodeId, bool IsComplete)
		{
			Log.Verbose ("DownloadIssuesController", "AddIssueToDownload: " + NodeId);
			lock(_lock_object) // io lag but ok
			{
				// A NodeId already in the list is ignored even if IsComplete differs, so neither
				// the stored status nor the semaphore changes for it.
				if (_issues.Any (a => a.NodeId == NodeId))
					return;
				IssueDownload i = new IssueDownload ();
				i.NodeId = NodeId;
				// Incomplete issues start at 1, and IssueStatusUpdate only ever raises the value,
				// so a known entry never reports 0.
				i.PercentDownloaded = IsComplete ? 100 : 1;

				IssueDownloadStatusStorage storage = new IssueDownloadStatusStorage ();
				storage.SetIssueDownloadStatus (NodeId, IsComplete);

				_issues.Add (i);

				// Complete issues are kept only so their status can be reported; they never wake
				// the thread.
				if (!IsComplete)
					_have_issues.Release (); // tell thread it has something to do
			}
			Log.Verbose ("DownloadIssuesController", "AddIssueToDownload 2: " + NodeId);
		}

		private static void IssueDownloaded(string NodeId)
		{
			Log.Verbose ("DownloadIssuesController", "IssueDownloaded: " + NodeId);
			lock (_lock_object)
			{
				// Find returns null for an unknown NodeId, so the issue must already be in the
				// list. The stored status is written after the lock is released.
				_issues.Find (a => a.NodeId == NodeId).PercentDownloaded = 100;
			}

			IssueDownloadStatusStorage storage = new IssueDownloadStatusStorage ();
			storage.SetIssueDownloadStatus (NodeId, true);
		}

		// percents Calculating
		private static void 	IssueStatusUpdate(string NodeId, int Percentage)
		{
			Log.Verbose ("DownloadIssuesController", "IssueStatusUpdate: " + NodeId);

			lock (_lock_object) // theoretically, percentages can be recieved out of order
		 	{
				IssueDownload i = _issues.Find (a => a.NodeId == NodeId);
				// Math.Max keeps progress from going backwards: with 40 stored, a late report of
				// 30 leaves 40.
				i.PercentDownloaded = Math.Max (i.PercentDownloaded, Percentage);
			}
		}
		private static void 	IssueStatusUpdate(string NodeId, int Complete, int Total)
		{
			Log.Verbose ("DownloadIssuesController", "IssueStatusUpdate 2: " + NodeId);
			// CalculatePercentage takes total before complete, the reverse of this overload's
			// parameters.
			IssueStatusUpdate (NodeId, CalculatePercentage (Total, Complete));
		}

		private static int CalculatePercentage(int total, int complete)
		{
			Log.Verbose ("DownloadIssuesController", "CalculatePercentage: " + total.ToString () + "/" + complete.ToString ());
			// Worked values: 5 of 5 gives 100, 0 of 0 gives 100, 0 of 5 gives 1, and 3 of 8 gives
			// 300/8 = 37. A complete above total, such as 12 of 10, is capped at 99, so only equal
			// counts reach the 100 that marks an issue finished.
			if (total == complete)
				return 100;
			if (total == 0)
				return 100;
			if (complete == 0)
				return 1;

 
			int res = complete * 100 / total;
			if (res > 99) res = 99;

			return res;
		}

		private static void DownloadPicture(string url)
		{
			Log.Verbose ("DownloadIssuesController", "DownloadPicture: "+url);
			// Null or empty URLs are skipped, so callers need not check for missing thumbnails or
			// photo URLs.
			if (String.IsNullOrEmpty (url))
				return;
			PictureCache cache = new PictureCache();
			try {
				// The second call, with the last argument false, is made only when the first
				// returns null, the same two-step lookup used for documents and materials.
				if (cache.Get (url, false, true) == null) // offline is false
				{
					cache.Get (url, false, false);
				}
			} catch (Exception ex)
			{
				// Only a protocol error whose message contains 404 is swallowed, so a missing
				// picture does not stop the issue. Any other exception leaves DownloadIssue for
				// the thread loop, which logs it and wakes itself again, so the first unfinished
				// issue is retried.
				if (ex is System.Net.WebException && ((System.Net.WebException)ex).Status == System.Net.WebExceptionStatus.ProtocolError && ex.Message.Contains ("404")) {
					Log.Verbose ("DownloadIssuesController", "DownloadPicture: " + url + " failed, Error 404. Downloading continues");
				} else {
					throw ex;
				}
			}
		}

		//вернуть документ без загрузки картинок (для определения готовности)
		// вызвать с параметром false вторым для проверки без загрузки
		private static bool CheckDownloadDocument(ShortDocumentItemContract doc, bool download = true)
		{
			// With download false this only reports whether the document is already cached,
			// returning false without fetching. With download true it fetches the document if
			// needed, then its gallery, photo and thumbnail pictures. It returns false only when
			// no document data is available.
			Log.Verbose ("DownloadIssuesController", "DownloadDocument: " + doc.Id.ToString ());
			DocumentsCache cache = new DocumentsCache ();
			var document = cache.GetData(doc.Id, true);
			if (document == null)
			{
				if(download)
				document = cache.GetData(doc.Id, false);
				else return false;
			}

			if (document == null || document.Document == null)
				return false;

			if(!download)
				return true;

			// The gallery thumbnail is fetched only when the photo list also exists; Thumbnail1x1
			// is fetched in either case.
			if (document.Document.Gallery != null && document.Document.Gallery.Photos != null)
			{
				DownloadPicture (document.Document.Gallery.ThumbnailDocument);
				foreach (PhotoContract photo in document.Document.Gallery.Photos)
				{
					DownloadPicture (photo.Url);
					DownloadPicture (photo.Thumbnail);
				}
			}
			DownloadPicture (document.Document.Thumbnail1x1);
			return true;
		}

		/// <summary>
		/// Прогресс загрузки номера по количеству документов
		/// </summary>
		/// <returns>The issue download percent.</returns>
		internal static int GetIssueDownloadPercent(string NodeId)
		{
			Log.Verbose ("DownloadIssuesController", "GetIssueDownloadPercent");
			lock (_lock_object)
			{
				// Returns -1 for a NodeId not in the list, otherwise a value from 1 to 100.
				var res = _issues.Where (a => a.NodeId == NodeId).FirstOrDefault ();
				if (res == null)
					return -1;
				return res.PercentDownloaded;
			}
		}
		// данный метод вызывается в отдельном потоке и не пересекается с другими аналогичными потоками

		private static void DownloadIssue(string NodeId)
		{
			// First counts the documents already cached and reports that as the starting progress.
			// It then calls CheckDownloadDocument with downloading on for every document, so
			// pictures are fetched even for cached ones, but the counter moves only for documents
			// that were not cached. Example: 10 documents with 4 cached start at 40 and step 50,
			// 60, up to 100.
			Log.Verbose ("DownloadIssuesController", "DownloadIssue: " + NodeId);

			// make sure data is cached
			MaterialsCache cache = new MaterialsCache ();
			// If both lookups give null, the loop below throws and the thread loop logs the
			// exception and retries.
			var issue = cache.GetData (NodeId, 0, 0, true);
			if (issue == null)
				issue = cache.GetData (NodeId, 0, 0, false);

			int processed = 0;

			// Holds the same contract objects that are looked up again in the second loop, so
			// matching by reference is enough.
			HashSet<ShortDocumentItemContract> alreadyDownloaded = new System.Collections.Generic.HashSet<ShortDocumentItemContract> ();
			foreach (ShortDocumentItemContract doc in issue.ShortDocuments)
			{
				if (CheckDownloadDocument (doc, false))
				{
					++processed;
					alreadyDownloaded.Add (doc);
				}
			}

			IssueStatusUpdate (NodeId, processed, issue.ShortDocuments.Count);
			
			foreach (ShortDocumentItemContract doc in issue.ShortDocuments)
            {
				CheckDownloadDocument(doc);
				if(!alreadyDownloaded.Contains(doc))
				{
					++processed;
					IssueStatusUpdate (NodeId, processed, issue.ShortDocuments.Count);
				}
			}
				// notify about/schedule downloading
			IssueDownloaded (NodeId);
			// The issue number is taken from the first document only when PublishingId is positive
			// and the list is not empty; otherwise an empty string leaves the subtitle empty.
			SendLocalNotification (NodeId, issue.PublishingId > 0 && issue.ShortDocuments.Count > 0 ? issue.ShortDocuments [0].IssueNumber : string.Empty, issue.PublishingId);
		}

		private static void SendLocalNotification(string NodeId, string issueNumber, int publishingID)
		{
			// The link always targets the node with the documents template. A subtitle is built
			// only for an issue number that is neither empty nor "0": the name of each publishing
			// whose Id matches, then " № " and the number. Example: publishing 5 named X with
			// number 12 gives "X № 12".
			if (NodeId == null)
				return;

			string title = string.Empty;
			string link = "node://" + NodeId + "?template=documents";
			if (!issueNumber.Equals(String.Empty) && !issueNumber.Equals("0"))
			{
				var settings = ServerSettingsCache.GetSettings();
				
				foreach (FenviNia.DataContracts.Tablet.PublishingContract p in settings.Publishings)
				{
					if (p.Id == publishingID)
						title += p.Name;
				}
					
				title = title + " № " + issueNumber;
			}

			Intent intent = new Intent("com.belrotra.velmenix.PUSH_NOTIFICATION_FROM_BL");
			intent.PutExtra("content_title", "Загрузка номера завершена");
			intent.PutExtra("content_subtitle", title);

			intent.PutExtra("custom_link", link);
			// A new Guid gives each broadcast its own id.
			intent.PutExtra("id", System.Guid.NewGuid().ToString());
			// Uses the static _context, so a controller must have been constructed before a
			// download finishes.
			LocalBroadcastManager.GetInstance(_context).SendBroadcast(intent);
		}

		/// <summary>
		/// Downloads issue thread proc.
		/// </summary>
		private static void DownloadIssuesThreadProc()
		{
			// Loops forever on the background thread, and each semaphore signal processes at most
			// one issue: the first one below 100 in list order. After an exception it logs, sleeps
			// 500 ms and releases the semaphore itself, so the loop comes round again and retries
			// the first unfinished issue.
			Log.Verbose ("DownloadIssuesController", "DownloadIssuesThreadProc");
			while(true)
			{
				try
				{
					_have_issues.WaitOne();
					// find first issue that is not downloaded
					IssueDownload issue = null;
					lock(_lock_object) // required to make sure we are not blocked later (Thread pooling considerations)
					{
						// Only the selection happens under the lock. DownloadIssue runs outside
						// it, so additions and progress queries are not held up during a download.
						issue = _issues.Where(a => a.PercentDownloaded != 100).FirstOrDefault();
					}
					
					// process issue, if any
					if(issue != null)
						DownloadIssue(issue.NodeId);
				}
				catch (Exception ex)
				{
					Log.Error ("DownloadIssuesController", "EV-BL: Exception while downloading issue: " + ex.ToString());
					try
					{
						Thread.Sleep(500);
					}
					catch(Exception y)
					{
						Log.Error ("DownloadIssuesController", "EV-BL: Exception 2 while downloading issue: " + y.ToString());
						_have_issues.Release ();
					}
					_have_issues.Release ();
				}
			}
		}

		private static void StartThread()
		{
			Log.Verbose ("DownloadIssuesController", "StartThread");
			// A background thread does not keep the process alive. The release after Start
			// guarantees the new thread makes at least one pass over the list, and _thread is
			// assigned only after the thread has started.
			Thread thread = new Thread (DownloadIssuesThreadProc);
			thread.IsBackground = true;
			thread.Start ();
			_have_issues.Release (); // dual semaphore set probably for "in case"
			_thread = thread;
		}

		public static void Init()
		{
			Log.Verbose ("DownloadIssuesController", "Init");

			// Replays every persisted status; incomplete ones also raise the semaphore. Each call
			// then starts a new thread, and EnsureThreadActive calls Init only while _thread is
			// null.
			IssueDownloadStatusStorage downloadStatusStorage = new IssueDownloadStatusStorage ();
			foreach (IssueDownloadStatus status in downloadStatusStorage.GetList())
			{
				AddIssueToDownload (status.NodeId, status.IsComplete == 1);
			}
			StartThread ();
		}

		public static void EnsureThreadActive()
		{
			Log.Verbose ("DownloadIssuesController", "EnsureThreadActive");

			// A null _thread means no thread has started yet, or ClearDownloadedIssues dropped it,
			// so statuses are reloaded. A thread that has ended is replaced without reloading. The
			// final release makes the thread rescan the list.
			if (_thread == null)
				Init ();

			if (!_thread.IsAlive)
				StartThread ();

			_have_issues.Release ();
		}

		/// <returns>количество загруженных/общее количество/процент</returns>
		private List<IssueDownload> GetStatistics(string NodeId)
		{
			Log.Verbose ("DownloadIssuesController", "GetStatistics: " + NodeId);

			// A null or empty NodeId returns a new list of all entries; otherwise it returns the
			// matching entry, so at most one. The IssueDownload objects are shared with the
			// download thread, not copied.
			lock(_lock_object) // Official lockup
			{
				if (string.IsNullOrEmpty (NodeId))
					return new List<IssueDownload> (_issues); 

				return _issues.Where(a => a.NodeId == NodeId).ToList();
			}
		}


		public static void ClearDownloadedIssues()
		{
			// Under the lock, stops the thread through KillThread and forgets it only if that
			// returns true, then empties both the list and the stored statuses. EnsureThreadActive
			// afterwards either runs Init, which finds nothing stored, or restarts the thread.
			lock (_lock_object)
			{
				if(CommonClasses.SystemHelper.KillThread (_thread))
				{
					_thread = null;
				}

				_issues.Clear ();
				IssueDownloadStatusStorage storage = new IssueDownloadStatusStorage ();
				storage.Clear ();

			}

			EnsureThreadActive ();
		}



		#region liskov

		protected override void DoWork (object[] oModel)
		{
			// An empty NodeId only queries and returns statistics for every issue. A non-empty one
			// is queued as incomplete unless already present, and its entry is returned.
			ModelDownloadIssues model = GetModel<ModelDownloadIssues> (oModel);
			if(!string.IsNullOrEmpty(model.NodeId))
				AddIssueToDownload (model.NodeId, false);
			model.DownloadStatus = GetStatistics (model.NodeId);

			ReplyToUI<EvPutDownloadIssues> (model);
		}

		

		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			// Reports the failure to the UI with the first job parameter, the original model.
			ReplyErrorToUi<EvPutDownloadIssues> (Item.Parameters [0], E);
		}
		#endregion
	}
}
