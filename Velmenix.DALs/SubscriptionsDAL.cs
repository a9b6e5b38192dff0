/*
 * Fetches subscriptions for a publishing id. No lastchangeid header is set, and the id is sent as
 * text.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение подписок на издание с сервера.
    /// </summary>
    public class SubscriptionsDAL : GeneralDAL, IGeneralDAL
    {

        public SubscriptionsDAL()
            : base()
        {
        }

    	public SubscriptionsContract GetData(int publishingID)
        {
			CreateClient();
            // ThrowIfServerError closes the client and throws if the reply carries server errors.
            return ThrowIfServerError(client.Proxy.SubscriptionsByPublishing(publishingID.ToString()), null);
        }
    }
}
