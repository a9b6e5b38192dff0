/*
 * Wraps one AudioItemContract with the shared Technik block for a single-track reply; the Technik
 * block is written first as Order 1.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Audio", Namespace = "http://velmenix.ru")]
    public class AudioContract
    {
        public AudioContract() { }
        
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }
        
        [DataMember(Name = "Audio", Order = 2)]
        public AudioItemContract Audio { get; set; }
    }
}
