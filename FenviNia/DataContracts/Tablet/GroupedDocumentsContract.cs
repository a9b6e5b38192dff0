/*
 * Returns one page of documents grouped under nodes, together with the issue they belong to. The
 * issue data covers the publication, issue id and number, price, payment and purchase strings, a
 * Bought flag, a download percentage and the parent node. Every member after ShortDocuments is a
 * scalar or a single node, so its absence leaves its default.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "GroupedDocuments", Namespace = "http://velmenix.ru")]
    public class GroupedDocumentsContract
    {
        public GroupedDocumentsContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Nodes", Order = 2)]
        public List<NodeContract> Nodes { get; set; }

        [DataMember(Name = "ShortDocuments", Order = 3)]
        public List<ShortDocumentItemContract> ShortDocuments { get; set; }

        [DataMember(Name = "PageSize", Order = 4)]
        public int PageSize { get; set; }

        [DataMember(Name = "PublishingId", Order = 5)]
        public int PublishingId { get; set; }

        [DataMember(Name = "IssueId", Order = 6)]
        public int IssueId { get; set; }
        
        [DataMember(Name = "IssueNumber", Order = 7)]
        public string IssueNumber { get; set; }

        [DataMember(Name = "IssuePrice", Order = 8)]
        public string IssuePrice { get; set; }

        [DataMember(Name = "IssuePaymentStatus", Order = 9)]
        public string IssuePaymentStatus { get; set; }

        [DataMember(Name = "IssuePurchaseId", Order = 10)]
        public string IssuePurchaseId { get; set; }

        /// <summary>
        /// Bool and int members read as false and zero when absent, so a missing Bought looks the
        /// same as false.
        /// </summary>
        [DataMember(Name = "Bought", Order = 11)]
        public bool Bought { get; set; }

        [DataMember(Name = "DownloadPercent", Order = 12)]
        public int DownloadPercent { get; set; }

        /// <summary>
        /// This member is null when the element is absent.
        /// </summary>
        [DataMember(Name = "ParentNode", Order = 13)]
        public NodeContract ParentNode { get; set; }
    }
}
