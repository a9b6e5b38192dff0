/*
 * Registers a purchase with the server and fetches a user's bought issues. Buy builds a
 * PurchaseContract from its arguments and sends it after adding a JsonBodyBehavior to the
 * endpoint. It calls CloseClient and returns the raw result, so server errors are left to the
 * caller. GetBuyedIssues instead passes its reply through ThrowIfServerError.
 */
using FenviNia;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Покупки: регистрация покупки на сервере и список купленных номеров пользователя.
    /// </summary>
    public class BuyDAL : GeneralDAL, IGeneralDAL
    {

        public BuyDAL()
            : base()
        {
        }

        /// <summary>
        /// Ошибки сервера в ответе разбирает вызывающий (покупка уже совершена).
        /// </summary>
        public PurchaseResultContract Buy(string userId, string purchaseToken, string orderId, int issueId, int publishingId, string purchaseId)
        {
            CreateClient();
            client.Endpoint.Behaviors.Add(new JsonBodyBehavior());
            PurchaseContract purchase = new PurchaseContract();
            // int.Parse throws FormatException for a user id that is not an integer, before the
            // purchase is sent.
            purchase.UserId = int.Parse(userId);
            purchase.IssueId = issueId;
            purchase.PublishingId = publishingId;
            purchase.PurchaseId = purchaseId;
            purchase.TransactionReceipt = purchaseToken;
            purchase.TransactionId = orderId;
            PurchaseResultContract result = client.Proxy.Buy(purchase);
            CloseClient();
            return result;
        }

        public PurchaseResultContract GetBuyedIssues(string userId)
        {
            CreateClient();
            return ThrowIfServerError(client.Proxy.BuyedIssues(userId), null);
        }
    }
}
