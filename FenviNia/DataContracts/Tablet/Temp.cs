/*
 * Empty type; under opt-in Json.NET rules it serializes as an empty object.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace FenviNia.DataContracts.Tablet
{
    [JsonObject(MemberSerialization.OptIn)]
    [DataContract()]
    public class Temp
    {
    }

    

}
