/*
 * Restores purchases and the user id from the in-app billing store. The two Save methods store the
 * bought issue ids as strings in BoughtIssuesStorage and store the user id in local settings and
 * GeneralDAL; they do the same for the full and the plain result contracts.
 * GetIssuesFromVelmenixOnly refreshes the bought list for a stored user id. RestoreUserID only
 * resolves an id from restored transactions. The DoWork job does the full restore, reports lost
 * transactions to the server and turns every partial outcome into a PurchaseException for the UI.
 */
using System;
using System.Collections.Generic;
using ConnectivityLayer;
using Miretra.EventManager;
using FenviNia.DataContracts.Tablet;
using Velmenix.Cache;
using Velmenix.CommonClasses;
using Velmenix.DALs;
using Velmenix.LocalStorage;
using Xamarin.InAppBilling;

namespace Velmenix.BusinessLogics
{
	public class RestoreController : ControllerBase, IJobController
	{
		#region constructor

		public RestoreController ()
		{
		}
		#endregion


		/// <summary>
		/// Sets the bought list from result.Issues, then puts the user id in both local settings
		/// and GeneralDAL.UserId, so later data access uses it without reading storage.
		/// </summary>
		public static void SaveUserIDAndIssuesFull(FullPurchaseResultContract result)
		{
			LocalSettingsStorage storage = new LocalSettingsStorage ();
			BoughtIssuesStorage bought_storage = new BoughtIssuesStorage();

			List<string> issues = new List<string>();
			foreach(int id in result.Issues)
				issues.Add(id.ToString());
			bought_storage.SetList(issues);
			storage.SetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, result.UserId.ToString());
			Velmenix.DALs.GeneralDAL.UserId = result.UserId.ToString();
		}

		/// <summary>
		/// Same steps as SaveUserIDAndIssuesFull, for the plain purchase result.
		/// </summary>
		public static void SaveUserIDAndIssues(PurchaseResultContract result)
		{
			LocalSettingsStorage storage = new LocalSettingsStorage ();
			BoughtIssuesStorage bought_storage = new BoughtIssuesStorage();

			List<string> issues = new List<string>();
			foreach(int id in result.Issues)
				issues.Add(id.ToString());
			bought_storage.SetList(issues);
			storage.SetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, result.UserId.ToString());
			Velmenix.DALs.GeneralDAL.UserId = result.UserId.ToString();
		}

		/// <summary>
		/// Null, empty and "0" all count as no user; "0" is also the fallback that the other
		/// methods here use.
		/// </summary>
		public static bool UserIdIsNull(string userId) // почему-то на сервере в контрактах стоит ид = 0 когда он ничего не находит
		{
			if (userId == null || userId.Equals("0") || userId.Equals(string.Empty))
				return true;
			else return false;
		}

		// Для запуска сразу при старте приложения.
		public static void GetIssuesFromVelmenixOnly()
		{
			//переносим сюда сохранение региона, иначе он возвращается в значение по умолчанию
			ServerSettingsCache.LoadSettingsFromCache();

			// The default "0" makes a missing setting count as no user, so the server is not
			// asked. Otherwise the server's purchase list and the user id it returns are saved.
			LocalSettingsStorage storage = new LocalSettingsStorage ();
			string userId = storage.GetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, "0");
			if (UserIdIsNull(userId))
				return;

			PurchaseResultContract buyedIssues = null;
			BuyDAL dal = new BuyDAL ();
			buyedIssues = dal.GetBuyedIssues (userId);

			SaveUserIDAndIssues (buyedIssues);
		}

		/// <summary>
		/// Saves nothing, unlike DoWork. With no restored transactions it throws only if the store
		/// reported an error, and otherwise returns "0". With transactions it sends their order ids
		/// to the server and returns the user id the server gives back.
		/// </summary>
		public static string RestoreUserID()
		{
			GetUserIDFullDAL dal = new GetUserIDFullDAL ();
			FullPurchaseResultContract buyedIssues = null;
			List<string> ids = new List<string>();

			var receipt = IABController.GetRestoredTransactions();
			if(receipt.transactions == null || receipt.transactions.Count == 0)
			{
				if(receipt.error != PurchaseError.PurchaseOk)
					throw new PurchaseException("Google Play: ошибка восстнаволения покупок", false);
			}

			if(receipt.transactions == null || receipt.transactions.Count == 0)
				return "0";

			foreach(Purchase trans in receipt.transactions)
				ids.Add(trans.OrderId);

			buyedIssues = dal.GetUserIDFull (ids);

			return buyedIssues.UserId.ToString();
		}
		#region liskov

		/// <summary>
		/// Treats an empty restore as an error whether the store failed or there were simply no
		/// purchases. The order ids go to the server, and a user id it resolves is saved together
		/// with the issues.
		/// </summary>
		protected override void DoWork (object[] oModel)
		{
			ModelRestore model = GetModel<ModelRestore> (oModel);

			string userId = null;
			GetUserIDFullDAL dal = new GetUserIDFullDAL ();
			FullPurchaseResultContract buyedIssues = null;
			List<string> ids = new List<string>();

			var receipt = IABController.GetRestoredTransactions();
			if(receipt.transactions == null || receipt.transactions.Count == 0)
			{
				if(receipt.error != PurchaseError.PurchaseOk)
					throw new PurchaseException("Google Play: ошибка восстановления покупок", false);
				else throw new PurchaseException("Google Play: для данного id не было совершено покупок", false);
			}

			foreach(Purchase trans in receipt.transactions)
				ids.Add(trans.OrderId);


			buyedIssues = dal.GetUserIDFull (ids);

			userId = buyedIssues.UserId.ToString ();
			if (!UserIdIsNull(userId))
			{
				SaveUserIDAndIssuesFull(buyedIssues);
			}

			// Order ids the server reports as lost are matched back to their purchases, and those
			// purchase tokens are sent through BuyLost under the resolved user id, or "0" if none
			// was found. The job then ends with a PurchaseException whose message depends on
			// whether an id was found, so the success message below is reached only when nothing
			// is lost.
			if (buyedIssues.LostTransactionIds.Count > 0) {
				//отправляем метод BuyLost
				List<string> buyIds = new List<string>();
				foreach (Purchase trans in receipt.transactions) {
					foreach (string s in buyedIssues.LostTransactionIds) {
						string test = trans.OrderId;
						if (s.Equals(test)) {
							buyIds.Add (trans.PurchaseToken);
						}
					}
				}
				BuyLostDAL buyDal = new BuyLostDAL ();
				if(UserIdIsNull(userId))
					userId = "0";
				buyDal.BuyLost (userId, buyIds);

				if (UserIdIsNull(userId))
					throw new PurchaseException ("Для используемого идентификатора существуют покупки в данном приложении " + 
						" и некоторые из них сейчас проходят регистрацию на сервере Медиахаб.\nЕсли какие-то купленные вами номера все еще недоступны, то попробуйте еще раз восстановить покупки позднее", false);
				else
					throw new PurchaseException ("Идентификатор пользователя восстановлен (" + buyedIssues.UserId + "), " + 
						"но на данный момент некоторые покупки проходят регистрацию на сервере Медиахаб.\nЕсли какие-то купленные вами номера все еще недоступны, то попробуйте еще раз восстановить покупки позднее", false);

			}

			// The count is the number of issues in the server's full result.
			model.Message = "Идентификатор пользователя восстановлен (" + buyedIssues.UserId + "), на данный момент Вам доступно " +
				buyedIssues.Issues.Count + " номеров изданий";


			ReplyToUI<EvRestored> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			// Reports the failure to the UI as an EvRestored error carrying the original model.
			ReplyErrorToUi<EvRestored> (Item.Parameters [0], E);
		}

		#endregion
	}
}
