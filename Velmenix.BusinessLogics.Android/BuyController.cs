/*
 * Runs one purchase job: it checks the model, restores the user id if needed and syncs the issues
 * already bought, buys the product through IABController, then registers the store token and order
 * id with the server. A valid server answer is saved and sent as EvBought; any exception reaches
 * ErrorHandler, which replies with an EvBought error for the same model.
 */
using System;
using ConnectivityLayer;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;
using Velmenix.DALs;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using Miretra.Logger;

namespace Velmenix.BusinessLogics
{
	public class BuyController : ControllerBase, IJobController
	{	
		public BuyController() 
		{
		}

		protected override void DoWork(object[] oModel)
		{
			ModelBuy model = GetModel<ModelBuy>(oModel);
			BuyDAL b = new BuyDAL();
			ServerSettingsCache.LoadSettingsFromCache();
			LocalSettingsStorage lsc = new LocalSettingsStorage();
			// Falls back to "0" when no id is stored; the UserIdIsNull check below decides whether
			// the value needs restoring.
			String userId = lsc.GetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, "0");

			// Needs a product id plus an issue or publishing id, e.g. issueID 0 with publishingID
			// 5 passes; ControllerBase maps this ArgumentException to InvalidParameterError.
			if (String.IsNullOrEmpty(model.purchaseID)
				|| (model.issueID==0 && model.publishingID==0))
			{
				throw new ArgumentException("Внутренняя ошибка, данных недостаточно для совершения покупки");
			}
			//восстановление идентификатора пользователя при возможной его потери
			if (RestoreController.UserIdIsNull(userId))
			{
				//попытка получения идентификатора пользователя
				userId = RestoreController.RestoreUserID();
			}
			if (!RestoreController.UserIdIsNull(userId))
			{
				//запрос к серверу списка купленных номеров
				PurchaseResultContract buyedIssues = null;
				buyedIssues = b.GetBuyedIssues(userId);
				//сохранение идентификатора и номеров в хранилище
				RestoreController.SaveUserIDAndIssues(buyedIssues);
			}

			Log.Error("", "BuyController: start");
			// A null, empty or "0" duration selects a one-time product ("inapp"); any other value,
			// e.g. "12", selects "subs".
			bool isSubscribe = model.duration != null && model.duration.Length > 0 && model.duration != "0";
			string category = isSubscribe ? "subs" : "inapp";
			TransactionExtraInfo purchaseInfo = IABController.Buy(model.purchaseID, category);
			if (purchaseInfo.transaction == null)
			{
				throw new PurchaseException(purchaseInfo.errorDescription, false);
			}
			string secret = purchaseInfo.transaction.PurchaseToken;
			string orderId = purchaseInfo.transaction.OrderId;
			PurchaseResultContract result = b.Buy(userId, secret, orderId, model.issueID, model.publishingID,model.purchaseID);
			// These checks run after the store has charged, so each message says the purchase went
			// through; only the first server error is quoted.
			if (result.UserId == 0)
			{
				throw new PurchaseException("Ошибка сервера Коммерсантъ, покупка совершена, но невозможно получить идентификатор пользователя",false);
			}
			if (result.Technik.Errors.Count>0)
			{
				throw new PurchaseException("Ошибка сервера Коммерсантъ ("+ result.Technik.Errors[0].Message +"), покупка совершена", false);
			}
			if (result.Issues.Count==0)
			{
				throw new PurchaseException("Ошибка сервера Коммерсантъ, покупка совершена, но количество купленных номеров 0",false);
			}
			//сохранение идентификатора пользователя и номеров.
			RestoreController.SaveUserIDAndIssues(result);
			model.Message = "Покупка успешно завершена";
			Log.Error("", "BuyController: finish success");
			ReplyToUI<EvBought>(model, 0);

		}

		protected override void ErrorHandler(Exception E, JobQueueItem Item)
		{
			Log.Error("", "BuyController: finish error: "+E.Message);
			ReplyErrorToUi<EvBought>(Item.Parameters[0], E);
		}

	}
}
