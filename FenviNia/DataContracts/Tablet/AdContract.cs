/*
 * Data contracts for an advertising reply: AdContract pairs the shared Technik block with one
 * AdItemContract. That item holds a Statistic string and ten lists of BannerContract, a plain list
 * and a Pixel list for each of five placements. Each BannerContract carries its ids, frequency and
 * user targeting, a show window, two bodies and display timing. The Order values fix the element
 * order in the serialized form.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "AdContract", Namespace = "http://velmenix.ru")]
    public class AdContract
    {
        public AdContract() { }

        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik { get; set; }

        [DataMember(Name = "Ad", Order = 2)]
        public AdItemContract Ad { get; set; }
    }

    [Serializable]
    [DataContract(Name = "AdItem", Namespace = "http://velmenix.ru")]
    public class AdItemContract
    {
        public AdItemContract() { }

        [DataMember(Name = "Statistic", Order = 1)]
        public string Statistic { get; set; }

        /// <summary>
        /// These lists have no initializer, so a missing element leaves the property null rather
        /// than empty; callers must check before iterating.
        /// </summary>
        [DataMember(Name = "Bottom", Order = 2)]
        public System.Collections.Generic.List<BannerContract> Bottom { get; set; }

        /// <summary>
        /// Each placement is split into a plain list and a Pixel list of the same banner type, and
        /// the two are read and written as separate elements.
        /// </summary>
        [DataMember(Name = "BottomPixel", Order = 3)]
        public System.Collections.Generic.List<BannerContract> BottomPixel { get; set; }

        [DataMember(Name = "Promo", Order = 4)]
        public System.Collections.Generic.List<BannerContract> Promo { get; set; }

        [DataMember(Name = "PromoPixel", Order = 5)]
        public System.Collections.Generic.List<BannerContract> PromoPixel { get; set; }

        [DataMember(Name = "FullScreen", Order = 6)]
        public System.Collections.Generic.List<BannerContract> FullScreen { get; set; }

        [DataMember(Name = "FullScreenPixel", Order = 7)]
        public System.Collections.Generic.List<BannerContract> FullScreenPixel { get; set; }

        [DataMember(Name = "Document", Order = 8)]
        public System.Collections.Generic.List<BannerContract> Document { get; set; }

        [DataMember(Name = "DocumentPixel", Order = 9)]
        public System.Collections.Generic.List<BannerContract> DocumentPixel { get; set; }

        [DataMember(Name = "List", Order = 10)]
        public System.Collections.Generic.List<BannerContract> List { get; set; }

        [DataMember(Name = "ListPixel", Order = 11)]
        public System.Collections.Generic.List<BannerContract> ListPixel { get; set; }
    }

    [Serializable]
    [DataContract(Name = "Banner", Namespace = "http://velmenix.ru")]
    public class BannerContract
    {
        public BannerContract() { }

        [DataMember(Name = "Id", Order = 1)]
        public int Id { get; set; }

        [DataMember(Name = "PlatformId", Order = 2)]
        public int PlatformId { get; set; }

        /// <summary>
        /// Both frequency limits are plain ints, so an absent element leaves each at zero.
        /// </summary>
        [DataMember(Name = "FrequencyTargetingPeriod", Order = 3)]
        public int FrequencyTargetingPeriod { get; set; }

        [DataMember(Name = "FrequencyTargetingCount", Order = 4)]
        public int FrequencyTargetingCount { get; set; }

        [DataMember(Name = "ShowForBanner", Order = 5)]
        public int ShowForBanner { get; set; }

        [DataMember(Name = "UserTargeting", Order = 6)]
        public string UserTargeting { get; set; }

        /// <summary>
        /// These dates are not nullable: an absent begin or end date deserializes to
        /// DateTime.MinValue, so a missing element and MinValue read the same.
        /// </summary>
        [DataMember(Name = "ShowBannerBeginDate", Order = 7)]
        public DateTime ShowBannerBeginDate { get; set; }

        [DataMember(Name = "ShowBannerEndDate", Order = 8)]
        public DateTime ShowBannerEndDate { get; set; }

        [DataMember(Name = "SmallBody", Order = 9)]
        public string SmallBody { get; set; }

        [DataMember(Name = "BigBody", Order = 10)]
        public string BigBody { get; set; }

        [DataMember(Name = "ShiftEveryTime", Order = 11)]
        public int ShiftEveryTime { get; set; }

        [DataMember(Name = "Duration", Order = 12)]
        public int Duration { get; set; }

        /// <summary>
        /// This flag is false when the element is absent.
        /// </summary>
        [DataMember(Name = "Closeable", Order = 13)]
        public bool Closeable { get; set; }
    }
}
