/*
 * Groups theme nodes with the short documents that belong to them; both lists are null, not empty,
 * when their element is missing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "DocumentThemes", Namespace = "http://velmenix.ru")]
    public class DocumentThemes
    {
        public DocumentThemes() { }

        [DataMember(Name = "Nodes", Order = 1)]
        public List<NodeContract> Nodes { get; set; }

        [DataMember(Name = "ShortDocuments", Order = 2)]
        public List<ShortDocumentItemContract> ShortDocuments { get; set; }
    }
}
