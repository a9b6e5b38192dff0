/*
 * Sends all of a user's purchase tokens in one TransactionsReceiptsContract, after adding a
 * JsonBodyBehavior to the endpoint, and passes the reply through ThrowIfServerError.
 */
using System.Collections.Generic;
using FenviNia;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Передача на сервер покупок, которые сервер не знает.
    /// </summary>
    public class BuyLostDAL : GeneralDAL, IGeneralDAL
    {

        public BuyLostDAL()
            : base()
        {
        }

        public InformerContract BuyLost(string userId, List<string> purchaseTokens)
        {
            CreateClient();
            client.Endpoint.Behaviors.Add(new JsonBodyBehavior());
            TransactionsReceiptsContract receipts = new TransactionsReceiptsContract();
            // A user id that is not an integer throws FormatException here, before the request is
            // made.
            receipts.UserId = int.Parse(userId);
            receipts.TransactionsReceipts = purchaseTokens;
            return ThrowIfServerError(client.Proxy.BuyLost(receipts), null);
        }
    }
}
