/*
 * Protobuf contracts for favorites and issue downloads. FavoriteItem picks one favorite by type,
 * id and sub-id. Each *Fav class pairs the shared CommonFav data with the content contract it
 * stores. IssueDownload gives the progress of one node. Tag numbers, not field names, identify
 * fields on the wire.
 */
using ProtoBuf;
using FenviNia.DataContracts.Tablet;

namespace ConnectivityLayer
{
    [ProtoContract]
    public class FavoriteItem
    {
        [ProtoMember(1)]
        public FavoriteType Type;
        [ProtoMember(2)]
        public string Id;
        [ProtoMember(3)]
        public int SubId;
    }

    [ProtoContract]
    public class CommonFav
    {
        [ProtoMember(1)]
        public string UniqueID;
        [ProtoMember(2)]
        public string ThumbnailURL;
    }

    [ProtoContract]
    public class DocumentFav
    {
        [ProtoMember(1)]
        public CommonFav CommonInfo;
        [ProtoMember(2)]
        public DocumentContract TheDocument;
    }

    [ProtoContract]
    public class NewsFav
    {
        [ProtoMember(1)]
        public CommonFav CommonInfo;
        /// <summary>
        /// News favorites hold a DocumentContract, the same type as in DocumentFav, so only the
        /// wrapper class tells them apart.
        /// </summary>
        [ProtoMember(2)]
        public DocumentContract TheNews;
    }

    [ProtoContract]
    public class GalleryFav
    {
        [ProtoMember(1)]
        public CommonFav CommonInfo;
        [ProtoMember(2)]
        public GalleryContract TheGallery;
        [ProtoMember(3)]
        public string PictureURL;
        /// <summary>
        /// SubId is a string here, unlike the int SubId of FavoriteItem.
        /// </summary>
        [ProtoMember(4)]
        public string SubId;
    }

    [ProtoContract]
    public class VideoFav
    {
        [ProtoMember(1)]
        public CommonFav CommonInfo;
        [ProtoMember(2)]
        public VideoContract TheVideo;
    }

    [ProtoContract]
    public class AudioFav
    {
        [ProtoMember(1)]
        public CommonFav CommonInfo;
        [ProtoMember(2)]
        public AudioContract TheAudio;
    }

    [ProtoContract]
    public class IssueDownload
    {
        [ProtoMember(1)]
        public string NodeId;
        [ProtoMember(2)]
        public int PercentDownloaded;
    }
}
