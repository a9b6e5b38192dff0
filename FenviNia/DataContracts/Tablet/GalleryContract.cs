/*
 * Wraps a single GalleryItemContract with the Technik block, the same shape AudioContract uses for
 * one audio item.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Gallery", Namespace = "http://velmenix.ru")]
    public class GalleryContract
    {
        public GalleryContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Gallery", Order = 2)]
        public GalleryItemContract Gallery { get; set; }
    }
}
