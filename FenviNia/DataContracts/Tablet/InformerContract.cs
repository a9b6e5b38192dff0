/*
 * Defines a base reply that carries only the Technik block, and a generic variant that adds a Body
 * of any reference type. Both declare the same contract name and namespace.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Informer", Namespace = "http://velmenix.ru")]
    public class InformerContract
    {
        public InformerContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Tech { get; set; }
    }

    [Serializable]
    [DataContract(Name = "Informer", Namespace = "http://velmenix.ru")]
    public class InformerContract<T> where T : class
    {
        public InformerContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Tech { get; set; }

        /// <summary>
        /// T is constrained to reference types, so Body is null when absent.
        /// </summary>
        [DataMember(Name = "Body", Order = 2)]
        public T Body { get; set; }
    }
}
