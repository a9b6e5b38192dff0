using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса - получение настроек с сервера.
    /// </summary>
    public class SettingsDAL : GeneralDAL, IGeneralDAL
    {

        public SettingsDAL()
            : base()
        {
        }

        public SettingsContract GetData()
        {
            CreateClient();
            // Server errors raise ServerErrorException; no lastchangeid header is sent.
            return ThrowIfServerError(client.Proxy.Settings(), null);
        }

    }
}
