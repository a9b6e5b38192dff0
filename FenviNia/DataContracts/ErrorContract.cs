/*
 * Describes one error as a data contract whose ID, Message and Type elements are written in that
 * order; TechContract carries a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts
{
    [Serializable]
    [DataContract(Name = "Error", Namespace = "http://velmenix.ru")]
    public class ErrorContract
    {
        public ErrorContract() { }

        [DataMember(Name = "ID", Order = 1)]
        public int ID { get; set; }

        [DataMember(Name = "Message", Order = 2)]
        public string Message { get; set; }

        [DataMember(Name = "Type", Order = 3)]
        public string Type { get; set; }
    }
}
