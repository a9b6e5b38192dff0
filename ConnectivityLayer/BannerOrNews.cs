/*
 * Protobuf-net message carrying a banner at tag 1 and a news item at tag 2.
 */
using ProtoBuf;
using FenviNia.DataContracts.Tablet;

namespace ConnectivityLayer
{
    [ProtoContract]
    public class BannerOrNews
    {
        [ProtoMember(1)]
        public BannerInfo Banner;
        [ProtoMember(2)]
        public ShortDocumentItemContract News;
    }
}
