/*
 * Returns a page of galleries with the Technik block; PageSize is sent alongside the list as a
 * plain int and defaults to zero when absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Galleries", Namespace = "http://velmenix.ru")]
    public class GalleriesContract
    {
        public GalleriesContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Galleries", Order = 2)]
        public List<GalleryItemContract> Galleries { get; set; }

        [DataMember(Name = "PageSize", Order = 3)]
        public int PageSize { get; set; }
    }
}
