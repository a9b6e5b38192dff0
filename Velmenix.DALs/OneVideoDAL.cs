using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса для получения информации об одном видеоролике с сервера.
    /// </summary>
    public class OneVideoDAL : GeneralDAL, IGeneralDAL
    {

        public OneVideoDAL()
            : base()
        {
        }

        public VideoContract GetData(string IdRaw, string hash)
        {
            CreateClient();
			// Must follow CreateClient, whose new inspector would otherwise lose the lastchangeid
			// header.
			AddLastChange(hash);
            return ThrowIfServerError(client.Proxy.Video(IdRaw), hash);
        }
    }
}
