/*
 * Pairs a node id with a timestamp kept as a raw string, so no date parsing or time-zone
 * conversion happens during serialization.
 */
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [DataContract(Name = "Hash", Namespace = "http://velmenix.ru")]
    public class HashContract
    {
        public HashContract() { }

        [DataMember(Name = "NodeId", Order = 1)]
        public string NodeId { get; set; }

        [DataMember(Name = "TimeStamp", Order = 2)]
        public string TimeStamp { get; set; }
    }
}
