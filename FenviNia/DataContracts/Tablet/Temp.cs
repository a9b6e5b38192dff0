using System.Runtime.Serialization;
using Newtonsoft.Json;
using FenviNia.DataContracts.Tablet;

namespace FenviNia.DataContracts.Tablet
{
    [JsonObject(MemberSerialization.OptIn)]
    [DataContract()]
    public class Temp
    {
    }

    

}
