/*
 * Fetches a region's ad scheme: after CreateClient, the last-change id goes to AddLastChange and
 * then to ThrowIfServerError along with the reply.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Получение рекламной схемы региона с сервера.
    /// </summary>
    public class AdDAL : GeneralDAL, IGeneralDAL
    {

        public AdDAL()
            : base()
        {
        }

        /// <summary>
        /// Unlike the other getters, GetAd takes the last-change id as its first argument and the
        /// region id as its second.
        /// </summary>
        public AdContract GetAd(string lastChangeId, string regionId)
        {
            CreateClient();
			AddLastChange(lastChangeId);
            return ThrowIfServerError(client.Proxy.Ad(regionId), lastChangeId);
        }
    }
}
