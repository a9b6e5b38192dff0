/*
 * Returns a list of node hashes with the Technik block; the contract is named HashesCollection,
 * not after the class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [DataContract(Name = "HashesCollection", Namespace = "http://velmenix.ru")]
    public class HashesContract
    {
        public HashesContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Hashes", Order = 2)]
        public List<HashContract> Hashes { get; set; }
    }
}
