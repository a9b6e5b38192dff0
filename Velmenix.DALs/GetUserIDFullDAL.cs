/*
 * Wraps a list of transaction ids in a TransactionsContract and adds a JsonBodyBehavior to the
 * endpoint. It then asks for a FullPurchaseResultContract and passes the reply through
 * ThrowIfServerError with no last-change id.
 */
using System.Collections.Generic;
using FenviNia;
using Velmenix.CommonClasses;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Восстановление пользователя и его покупок по идентификаторам транзакций.
    /// </summary>
    public class GetUserIDFullDAL : GeneralDAL, IGeneralDAL
    {

        public GetUserIDFullDAL()
            : base()
        {
        }

        public FullPurchaseResultContract GetUserIDFull(List<string> transactionIds)
        {
            CreateClient();
            client.Endpoint.Behaviors.Add(new JsonBodyBehavior());
            TransactionsContract transactions = new TransactionsContract();
            transactions.Transactions = transactionIds;
            return ThrowIfServerError(client.Proxy.GetUserIDFull(transactions), null);
        }
    }
}
