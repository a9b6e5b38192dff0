/*
 * Returns a checksum string with the Technik block; it inherits InformerContract, whose Tech
 * member also uses the element name Technik.
 */
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [DataContract(Name = "CheckSum", Namespace = "http://velmenix.ru")]
    public class CheckSumContract : InformerContract
    {
        public CheckSumContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Value", Order = 2)]
        public string Value { get; set; }
    }
}
