/*
 * Uses public fields instead of properties; the false initializers match the default, so a
 * serializer that skips constructors still leaves both flags false.
 */
using System;
using System.Runtime.Serialization;

namespace FenviNia.DataContracts.Tablet
{
    [Serializable]
    [DataContract(Name = "PaidDocumentStatus", Namespace = "http://velmenix.ru")]
    public class PaidDocumentStatus
    {
        [DataMember(Name = "ShowWarning", Order = 1)]
        public bool ShowWarning = false;

        [DataMember(Name = "AllowAccess", Order = 2)]
        public bool AllowAccess = false;

        [DataMember(Name = "Warning", Order = 3)]
        public string Warning;
    }
}
