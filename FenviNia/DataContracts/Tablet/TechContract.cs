/*
 * Shared Technik block embedded first in most replies; it holds a ServerInfoContract and a list of
 * ErrorContract entries, which is null when absent.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "Technik", Namespace = "http://velmenix.ru")]
    public class TechContract
    {
        public TechContract() { }

        [DataMember(Name = "ServerInfo", Order = 1)]
        public ServerInfoContract ServerInfo { get; set; }

        [DataMember(Name = "Errors", Order = 2)]
        public List<ErrorContract> Errors { get; set; }
    }
}
