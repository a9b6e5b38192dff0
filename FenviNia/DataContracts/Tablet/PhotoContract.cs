/*
 * Describes one photo in a gallery: Id, Owner, Comment, full Url and Thumbnail, in that Order;
 * GalleryItemContract.Photos holds a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Photo", Namespace = "http://velmenix.ru")]
    public class PhotoContract
    {
        public PhotoContract() { }

        /// <summary>
        /// Zero when the element is absent.
        /// </summary>
        [DataMember(Name = "Id", Order = 1)]
        public int Id { get; set; }

        [DataMember(Name = "Owner", Order = 2)]
        public string Owner { get; set; }

        [DataMember(Name = "Comment", Order = 3)]
        public string Comment { get; set; }

        [DataMember(Name = "Url", Order = 4)]
        public string Url { get; set; }

        [DataMember(Name = "Thumbnail", Order = 5)]
        public string Thumbnail { get; set; }
    }
}
