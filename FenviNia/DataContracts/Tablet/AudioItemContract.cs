/*
 * Describes one audio track: numeric Id, Title, Url, integer Duration and Photo string, serialized
 * in that order; DocumentItemContract.Audios and AudioContract both reuse this shape.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "AudioItem", Namespace = "http://velmenix.ru")]
    public class AudioItemContract
    {
        public AudioItemContract() { }

        [DataMember(Name = "Id", Order = 1)]
        public int Id { get; set; }

        [DataMember(Name = "Title", Order = 2)]
        public string Title { get; set; }

        [DataMember(Name = "Url", Order = 3)]
        public string Url { get; set; }

        /// <summary>
        /// A plain int that is zero when the element is absent.
        /// </summary>
        [DataMember(Name = "Duration", Order = 4)]
        public int Duration { get; set; }

        [DataMember(Name = "Photo", Order = 5)]
        public string Photo { get; set; }
    }
}
