/*
 * Wraps one full document with the Technik block and a PaidDocumentStatus, which tells the client
 * whether to show a warning and whether to allow access.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Document", Namespace = "http://velmenix.ru")]
    public class DocumentContract
    {
        public DocumentContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Document", Order = 2)]
        public DocumentItemContract Document { get; set; }

        [DataMember(Name = "PaidStatus", Order = 3)]
        public PaidDocumentStatus PaidStatus { get; set; }
    }
}
