/*
 * Contracts for sending usage events: StatisticContract identifies the device and carries a list
 * of EventContract entries. Each entry holds a platform, banner and event id with a date and a
 * count. StatisticResultContract has no members and serializes as an empty element.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    /// <summary>
    /// Unlike the other contracts here, this one has an empty namespace, so its elements are
    /// written without a namespace.
    /// </summary>
    [Serializable]
    [DataContract(Name = "StatisticContract", Namespace = "")]
    public class StatisticContract
    {
        public StatisticContract() { }

        [DataMember(Name = "DeviceId", Order = 1)]
        public string DeviceId { get; set; }

        [DataMember(Name = "DeviceLanguage", Order = 2)]
        public string DeviceLanguage { get; set; }

        [DataMember(Name = "DeviceType", Order = 3)]
        public string DeviceType { get; set; }

        [DataMember(Name = "DeviceOS", Order = 4)]
        public string DeviceOS { get; set; }

        [DataMember(Name = "Events", Order = 5)]
        public List<EventContract> Events { get; set; }
    }

    /// <summary>
    /// No Namespace is given, so the serializer's default namespace, built from the CLR namespace,
    /// applies to Event.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Event")]
    public class EventContract
    {
        public EventContract() { }

        [DataMember(Name = "PlatformId", Order = 1)]
        public int PlatformId { get; set; }

        [DataMember(Name = "BannerId", Order = 2)]
        public int BannerId { get; set; }

        [DataMember(Name = "EventId", Order = 3)]
        public int EventId { get; set; }

        [DataMember(Name = "Date", Order = 4)]
        public DateTime Date { get; set; }

        [DataMember(Name = "Count", Order = 5)]
        public int Count { get; set; }
    }

    [Serializable]
    [DataContract(Name = "StatisticResult", Namespace="")]
    public class StatisticResultContract
    {
        public StatisticResultContract() { }
    }
}
