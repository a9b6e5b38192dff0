/*
 * Headers that open every model as fields 1 and 2: RequestHeader comes with the request, and
 * ResponseHeader returns the error code, its description and the ads flag.
 */
using ProtoBuf;

namespace ConnectivityLayer
{
    [ProtoContract]
    public class RequestHeader
    {
        [ProtoMember(1)]
        public bool fromCache;
        [ProtoMember(2)]
        public string LastChangeId;
        [ProtoMember(3)]
        public uint viewID;
    }

    [ProtoContract]
    public class ResponseHeader
    {
        [ProtoMember(1)]
        public int errorCode;
        [ProtoMember(2)]
        public string errorDescription;
        [ProtoMember(3)]
        public bool HasAds;
    }
}
