/*
 * Describes a gallery: id, hidden flag, titles, publication time, two thumbnails, owner, sharing
 * link and photos, in Order. It is embedded in DocumentItemContract and listed by
 * GalleriesContract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "GalleryItem", Namespace = "http://velmenix.ru")]
    public class GalleryItemContract
    {
        public GalleryItemContract() { }

        [DataMember(Name = "Id", Order = 1)]
        public int Id { get; set; }
        
        [DataMember(Name = "Hidden", Order = 2)]
        public bool Hidden { get; set; }

        [DataMember(Name = "Title", Order = 3)]
        public string Title { get; set; }

        [DataMember(Name = "Subtitle", Order = 4)]
        public string Subtitle { get; set; }

        [DataMember(Name = "PubDate", Order = 5)]
        public DateTime PubDate { get; set; }

        /// <summary>
        /// Uses the same epoch-seconds pair as DocumentItemContract: Order 6 follows PubDate at
        /// Order 5, so when members are read in Order this value replaces PubDate as a UTC time.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 6)]
        public long PubDateUnixTime
        {
            // A Local PubDate is shifted to UTC and an Unspecified one is taken as UTC before the
            // epoch is subtracted; fractions of a second are dropped.
            get { return (long)(PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
            set { PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value); }
        }

        [DataMember(Name = "ThumbnailList", Order = 7)]
        public string ThumbnailList { get; set; }

        [DataMember(Name = "ThumbnailDocument", Order = 8)]
        public string ThumbnailDocument { get; set; }

        [DataMember(Name = "Owner", Order = 9)]
        public string Owner { get; set; }

        [DataMember(Name = "SharingUrl", Order = 10)]
        public string SharingUrl { get; set; }

        [DataMember(Name = "Photos", Order = 11)]
        public List<PhotoContract> Photos { get; set; }
    }
}
