/*
 * Returns a flat, ungrouped list of short documents with the Technik block; the ShortDocuments
 * property is written under the element name ShortDocumentItems.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "UngroupedShortDocuments", Namespace = "http://velmenix.ru")]
    public class ShortDocumentsContract
    {
        public ShortDocumentsContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "ShortDocumentItems", Order = 2)]
        public List<ShortDocumentItemContract> ShortDocuments { get; set; }
    }
}
