/*
 * Loads a document through DocumentsCache, decides from recent paid views whether it may be
 * opened, caches its videos, checks whether it is a favorite and replies with EvPutDocument. A
 * null document is still returned in the model; exceptions become an EvPutDocument error reply.
 */
using System;
using Velmenix.Cache;
using FenviNia.DataContracts.Tablet;
using ConnectivityLayer;
using Velmenix.LocalStorage;

namespace Velmenix.BusinessLogics
{
	public class DocumentController : ControllerBase, IJobController
	{
		private PaidDocumentStorage paidController = new PaidDocumentStorage();
		private BoughtIssuesStorage boughtStorage = new BoughtIssuesStorage();

		public DocumentController()
		{
		}

		private string GetDocumentIssueId(FenviNia.DataContracts.Tablet.DocumentItemContract document)
		{
			return document.IssueId.ToString();
		}

		/// <summary>
		/// Access is open without counting when opened from the start node, free or in a bought
		/// issue. Otherwise views over the last ViewedPeriod days decide: e.g. with warning limit 3
		/// and close limit 5, 4 views give access with ViewedWarningText and 5 close it with
		/// ViewedCloseText.
		/// </summary>
		private void UpdateDocumentPaidStatus(DocumentContract document, bool RecordView, bool fromStartNode)
		{

			if (fromStartNode || document == null || document.Document == null ||
				document.Document.PaymentStatus == "free" ||
				boughtStorage.IsIssueBought(GetDocumentIssueId(document.Document)))
			{
				document.PaidStatus = new PaidDocumentStatus();
				document.PaidStatus.AllowAccess = true;
				document.PaidStatus.ShowWarning = false;
				return;
			}
			
			DateTime timeOfView = DateTime.Now;
			var settings = ServerSettingsCache.GetSettings();
			timeOfView = timeOfView.AddDays(-settings.ViewedPeriod);

			int viewsInPeriod = paidController.CountViews(timeOfView);
			document.PaidStatus = new PaidDocumentStatus();
			if (viewsInPeriod >= settings.ViewedCloseLimit)
			{
				document.PaidStatus.AllowAccess = false;
				document.PaidStatus.Warning = settings.ViewedCloseText; 
			}
			else
			{
				document.PaidStatus.AllowAccess = true;
				if (viewsInPeriod >= settings.ViewedWarningLimit)
				{
					document.PaidStatus.ShowWarning = true;
					document.PaidStatus.Warning = settings.ViewedWarningText;
				}
				else
				{
					document.PaidStatus.ShowWarning = false;
				}
			}
		}

		private void CacheYoutubeVideos(DocumentContract doc)
		{
			if (doc != null && doc.Document != null && doc.Document.Videos != null)
			{
				foreach (VideoItemContract v in doc.Document.Videos)
				{
					VideosController.CacheYoutubeVideo(v);
				}
			}
		}

		protected override void DoWork(object[] oModel)
		{
			ModelDocument model = GetModel<ModelDocument>(oModel);
			DocumentsCache cache = new DocumentsCache();
			// The request header must be set here, as LastChangeId is read from it.
			DocumentContract doc = cache.GetData(model.DocumentId, ModelCached(model.requestHeader), model.requestHeader.LastChangeId);

			if (doc != null)
			{
				UpdateDocumentPaidStatus(doc, !ModelCached(model.requestHeader), model.fromStartNode);

				if (doc.Document != null)
				{
					CacheYoutubeVideos(doc);
					FavoritesStorage f = new FavoritesStorage();
					// News favorites are loaded as documents too, so an entry under either type
					// marks the document as a favorite.
					model.InFavorites = f.Present(doc.Document.Id.ToString(), Convert.ToInt32(FavoriteType.Document));
					if (!model.InFavorites)
					{
						model.InFavorites = f.Present(doc.Document.Id.ToString(), Convert.ToInt32(FavoriteType.News));
					}
				}
			}
			
			model.Document = doc;
			if (model.Document != null && model.Document.Document != null)
			{
				// Ads are looked up only for a loaded document, using its server stat page.
				SetModelHasAds(model, model.Document.Technik.ServerInfo.StatPage);
			}
			ReplyToUI<EvPutDocument>(model, ReplyToUIOptions.Normal);
		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvPutDocument>(Item.Parameters[0], E);
		}		
	}
}
