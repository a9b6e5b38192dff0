/*
 * Summary form of a document for lists: Orders 101 to 112 match DocumentItemContract member for
 * member. The 2xx range adds a node id, three thumbnail strings, landscape and portrait Tile
 * layouts and a resolution string.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "ShortDocumentItem", Namespace = "http://velmenix.ru")]
    public class ShortDocumentItemContract
    {
        public ShortDocumentItemContract() { }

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
        /// Derived from PubDate as in DocumentItemContract; its setter resets PubDate to a UTC
        /// time, and because it is ordered after PubDate it wins when both are read in Order.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 111)]
        public long PubDateUnixTime {
            // For example, a PubDate exactly one day after the epoch in UTC yields 86400;
            // fractions of a second are cut off.
            get { return (long)(PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds; }
            set { PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value); }
        }

        [DataMember(Name = "Url", Order = 112)]
        public string Url { get; set; }

        [DataMember(Name = "NodeId", Order = 201)]
        public string NodeId { get; set; }

        [DataMember(Name = "Thumbnail1x1", Order = 202)]
        public string Thumbnail1x1 { get; set; }

        [DataMember(Name = "Thumbnail2x1", Order = 203)]
        public string Thumbnail2x1 { get; set; }

        [DataMember(Name = "Thumbnail2x2", Order = 204)]
        public string Thumbnail2x2 { get; set; }

        /// <summary>
        /// Tile is a struct, so these are never null; an absent element leaves all four coordinates
        /// at zero.
        /// </summary>
        [DataMember(Name = "TileLandscape", Order = 205)]
        public Tile TileLandscape { get; set; }

        [DataMember(Name = "TilePortrait", Order = 206)]
        public Tile TilePortrait { get; set; }

        [DataMember(Name = "Thumbnail2x1Resolution", Order = 207)]
        public string Thumbnail2x1Resolution { get; set; } 
    }
}
