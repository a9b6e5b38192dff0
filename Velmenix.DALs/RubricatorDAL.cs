using FenviNia.DataContracts.Tablet;

namespace Velmenix.DALs
{
    /// <summary>
    /// Вызывается из интерфейса для получения основных разделов нужного региона с сервера.
    /// </summary>
    public class RubricatorDAL : GeneralDAL, IGeneralDAL
    {

        public RubricatorDAL()
            : base()
        {
        }

        public NodesContract GetData(int regionId, string hash)
        {
            CreateClient();
			// Must follow CreateClient, whose new inspector would otherwise lose the lastchangeid
			// header.
			AddLastChange(hash);
            return ThrowIfServerError(client.Proxy.RootNodes(regionId.ToString()), hash);
        }
    }
}
