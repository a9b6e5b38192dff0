/*
 * Full document contract: the 1xx Order range holds the fields it shares with
 * ShortDocumentItemContract. The 2xx range adds body text, themes, related items, media, issue and
 * payment data. Publication time travels twice, as the PubDate DateTime and as PubDateUnixTime
 * seconds, and the two stay in step through the accessors of PubDateUnixTime.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "DocumentItem", Namespace = "http://velmenix.ru")]
    public class DocumentItemContract
    {
        public DocumentItemContract() { }

        [DataMember(Name = "Id", Order = 101)]
        public int Id { get; set; }

        [DataMember(Name = "UniqueId", Order = 102)]
        public string UniqueId { get; set; }

        [DataMember(Name = "Type", Order = 103)]
        public string Type { get; set; }

        [DataMember(Name = "Title", Order = 104)]
        public string Title { get; set; }

        [DataMember(Name = "Subtitle", Order = 105)]
        public string Subtitle { get; set; }

        [DataMember(Name = "Description", Order = 106)]
        public string Description { get; set; }

        [DataMember(Name = "PublishingId", Order = 107)]
        public int PublishingId { get; set; }

        [DataMember(Name = "IssueNumber", Order = 108)]
        public string IssueNumber { get; set; }

        [DataMember(Name = "PubDate", Order = 109)]
        public DateTime PubDate { get; set; }

        /// <summary>
        /// This member is ordered after PubDate, so a serializer that applies members in Order
        /// overwrites the PubDate it just read with the value rebuilt from these seconds, as UTC.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 111)]
        public long PubDateUnixTime
        {
            // The getter normalizes to UTC before subtracting the epoch: a Local PubDate is
            // shifted by the zone offset and an Unspecified one is treated as UTC. For example,
            // one day after the epoch in UTC gives 86400. The cast drops fractional seconds, and
            // dates before the epoch give negative values.
            get { return (long)(PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
            // Always yields a UTC-kind PubDate; for example, 86400 becomes one day after the
            // epoch.
            set { PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value); }
        }

        [DataMember(Name = "Url", Order = 112)]
        public string Url { get; set; }

        [DataMember(Name = "Thumbnail1x1", Order = 201)]
        public string Thumbnail1x1 { get; set; }

        [DataMember(Name = "Themes", Order = 202)]
        public DocumentThemes Themes { get; set; }

        /// <summary>
        /// Unlike the List members below, this is an array; it is null when the element is absent.
        /// </summary>
        [DataMember(Name = "RelatedDocuments", Order = 203)]
        public ShortDocumentItemContract[] RelatedDocuments { get; set; }

        [DataMember(Name = "FullText", Order = 204)]
        public string FullText { get; set; }

        [DataMember(Name = "Gallery", Order = 205)]
        public GalleryItemContract Gallery { get; set; }

        [DataMember(Name = "StatPage", Order = 206)]
        public int StatPage { get; set; }

        [DataMember(Name = "Videos", Order = 207)]
        public List<VideoItemContract> Videos { get; set; }

        [DataMember(Name = "Audios", Order = 208)]
        public List<AudioItemContract> Audios { get; set; }

        [DataMember(Name = "IssueNodeId", Order = 209)]
        public string IssueNodeId { get; set; }

        [DataMember(Name = "IssueId", Order = 210)]
        public int IssueId { get; set; }

        [DataMember(Name = "PaymentStatus", Order = 211)]
        public string PaymentStatus { get; set; }

        [DataMember(Name = "SharingUrl", Order = 212)]
        public string SharingUrl { get; set; }

        [DataMember(Name = "Subscriptions", Order = 213)]
        public List<SubscriptionContract> Subscriptions { get; set; }

        [DataMember(Name = "IssueNodeTemplate", Order = 214)]
        public string IssueNodeTemplate { get; set; }

    }
}
