/*
 * Holds one banner's data as a protobuf-net message.
 */
using ProtoBuf;

namespace ConnectivityLayer
{
    [ProtoContract]
    public class BannerInfo
    {
        /// <summary>
        /// Tag numbers, not field order, identify members on the wire, so keep them stable.
        /// </summary>
        [ProtoMember(1)]
        public int Id;
        [ProtoMember(2)]
        public BannerType Type;
        [ProtoMember(3)]
        public string Html;
        [ProtoMember(4)]
        public bool IsBigBody;
        [ProtoMember(5)]
        public bool IsPixel;
        [ProtoMember(6)]
        public int PlatfromId;
        [ProtoMember(7)]
        public int Duration;
        [ProtoMember(8)]
        public bool Closeable;
    }
}
