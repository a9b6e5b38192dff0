/*
 * Sends the device's push token to the server with the client from CreateClient, and passes the
 * reply through ThrowIfServerError with no last-change id.
 */
using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Передача токена push-уведомлений на сервер.
    /// </summary>
    public class APNDAL : GeneralDAL, IGeneralDAL
    {

        public APNDAL()
            : base()
        {
        }

        public InformerContract SendAPNToken(string token)
        {
            CreateClient();
            return ThrowIfServerError(client.Proxy.PassDeviceToken(token), null);
        }
    }
}
