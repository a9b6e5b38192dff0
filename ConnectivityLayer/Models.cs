/*
 * Protobuf-net contracts of the messages the UI and the business logic exchange. Every model opens
 * with requestHeader as field 1 and responseHeader as field 2, and its own data starts at field 3.
 * The events controller decodes incoming bytes into the model type taken from the last parameter
 * of an event constructor, and encodes a reply event's response data the same way. Tag numbers and
 * field types must therefore stay matched with the UI side, while field names never reach the
 * wire.
 */
using System.Collections.Generic;
using ProtoBuf;
using FenviNia.DataContracts.Tablet;

namespace ConnectivityLayer
{
    [ProtoContract]
    public class ModelAPNToken
    {
        /// <summary>
        /// The header pair is repeated in each class rather than inherited, so every class must
        /// keep these two tags.
        /// </summary>
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Token and version are plain strings; one that was never set stays null after decoding,
        /// since protobuf-net writes no field for a null string.
        /// </summary>
        [ProtoMember(3)]
        public string token;
        [ProtoMember(4)]
        public string version;
    }

    [ProtoContract]
    public class ModelAdForView
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// ArticleBanner is 0, the enum default, so a message that does not set RequestType reads
        /// as ArticleBanner.
        /// </summary>
        [ProtoMember(3)]
        public AdForViewRequestType RequestType;
        [ProtoMember(4)]
        public int TargetId;
        [ProtoMember(5)]
        public bool FromStartNode;
        /// <summary>
        /// An empty array writes no items, so the other side may read null instead of an empty
        /// array.
        /// </summary>
        [ProtoMember(6)]
        public BannerOrNews[] Items;
        [ProtoMember(7)]
        public BannerInfo FullScreenBanner;
    }

    /// <summary>
    /// This model carries only the two headers, as do ModelBannersInternal, ModelCancel,
    /// ModelNewsInternal and ModelRadio; the event class that holds the model gives the message its
    /// meaning.
    /// </summary>
    [ProtoContract]
    public class ModelAdInternal
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
    }

    [ProtoContract]
    public class ModelAudio
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int AudioId;
        [ProtoMember(4)]
        public AudioContract Audio;
        [ProtoMember(5)]
        public bool InFavorites;
    }

    [ProtoContract]
    public class ModelBanner
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Id, Type and TargetId are nullable, so a field that was never set stays null after
        /// decoding and can be told apart from a real 0 or Promo.
        /// </summary>
        [ProtoMember(3)]
        public int? Id;
        [ProtoMember(4)]
        public int PlatformId;
        [ProtoMember(5)]
        public BannerType? Type;
        [ProtoMember(6)]
        public int? TargetId;
        [ProtoMember(7)]
        public string Html;
        [ProtoMember(8)]
        public bool Closeable;
        /// <summary>
        /// Duration is a plain int with no unit fixed by the contract; an unset value reads as 0.
        /// </summary>
        [ProtoMember(9)]
        public int Duration;
    }

    [ProtoContract]
    public class ModelBannersInternal
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
    }

    [ProtoContract]
    public class ModelBuy
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Both ids are ints, while purchaseID and duration are strings passed on as given.
        /// </summary>
        [ProtoMember(3)]
        public int issueID;
        [ProtoMember(4)]
        public int publishingID;
        [ProtoMember(5)]
        public string purchaseID;
        [ProtoMember(6)]
        public string duration;
        [ProtoMember(7)]
        public string Message;
    }

    [ProtoContract]
    public class ModelCacheControl
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// These are two independent flags: a request may set either, both or neither, and
        /// cacheSizeMb reads as 0 when it is unset.
        /// </summary>
        [ProtoMember(3)]
        public bool clearCache;
        [ProtoMember(4)]
        public bool clearFavorites;
        [ProtoMember(5)]
        public int cacheSizeMb;
    }

    [ProtoContract]
    public class ModelCancel
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
    }

    [ProtoContract]
    public class ModelDocShown
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int Id;
        [ProtoMember(4)]
        public int issueID;
        /// <summary>
        /// paymentStatus is free text, not an enum, so the contract does not check its values.
        /// </summary>
        [ProtoMember(5)]
        public string paymentStatus;
        [ProtoMember(6)]
        public bool fromStartNode;
    }

    [ProtoContract]
    public class ModelDocument
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int DocumentId;
        [ProtoMember(4)]
        public bool fromStartNode;
        [ProtoMember(5)]
        public DocumentContract Document;
        [ProtoMember(6)]
        public bool InFavorites;
    }

    [ProtoContract]
    public class ModelDownloadIssues
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string NodeId;
        /// <summary>
        /// Each IssueDownload pairs a node with its PercentDownloaded, and the list is decoded in
        /// the order it was written.
        /// </summary>
        [ProtoMember(4)]
        public List<IssueDownload> DownloadStatus;
    }

    [ProtoContract]
    public class ModelFavoritesAddDel
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Add is a bool, so a missing field and an explicit false decode alike.
        /// </summary>
        [ProtoMember(3)]
        public bool Add;
        [ProtoMember(4)]
        public FavoriteItem Item;
    }

    [ProtoContract]
    public class ModelFavoritesList
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// There is one list per FavoriteType, but the tags run Documents, Galleries, News, Videos,
        /// Audios rather than the enum's order of Document, Video, Gallery, News, Audio.
        /// </summary>
        [ProtoMember(3)]
        public List<DocumentFav> Documents;
        [ProtoMember(4)]
        public List<GalleryFav> Galleries;
        [ProtoMember(5)]
        public List<NewsFav> News;
        [ProtoMember(6)]
        public List<VideoFav> Videos;
        [ProtoMember(7)]
        public List<AudioFav> Audios;
    }

    [ProtoContract]
    public class ModelGalleries
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string node;
        /// <summary>
        /// Galleries, materials, news, publishing and videos share one shape: a node string, the
        /// long beforeDateUnixTime and a before id at fields 3 to 5, then the content contract at
        /// field 6.
        /// </summary>
        [ProtoMember(4)]
        public long beforeDateUnixTime;
        [ProtoMember(5)]
        public int beforeGalleryId;
        [ProtoMember(6)]
        public GalleriesContract Galleries;
    }

    [ProtoContract]
    public class ModelGallery
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int GalleryId;
        [ProtoMember(4)]
        public GalleryContract Gallery;
        /// <summary>
        /// The field is spelled inFavorites here and InFavorites in the other models; only tag 5
        /// matters on the wire.
        /// </summary>
        [ProtoMember(5)]
        public bool inFavorites;
    }

    [ProtoContract]
    public class ModelInit
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// AndroidType is sent as its number, from Tablet (1) to ATV (4).
        /// </summary>
        [ProtoMember(3)]
        public AndroidType androidType;
        [ProtoMember(4)]
        public bool canContinue;
    }

    [ProtoContract]
    public class ModelMaterials
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string nodeID;
        [ProtoMember(4)]
        public long beforeDateUnixTime;
        [ProtoMember(5)]
        public int beforeDocumentId;
        [ProtoMember(6)]
        public GroupedDocumentsContract Documents;
    }

    [ProtoContract]
    public class ModelNews
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string nodeID;
        [ProtoMember(4)]
        public long beforeDateUnixTime;
        [ProtoMember(5)]
        public int beforeDocumentId;
        /// <summary>
        /// This model carries a ShortDocumentsContract, where ModelMaterials carries a
        /// GroupedDocumentsContract at the same tag.
        /// </summary>
        [ProtoMember(6)]
        public ShortDocumentsContract Documents;
    }

    [ProtoContract]
    public class ModelNewsInternal
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
    }

    [ProtoContract]
    public class ModelNewsShown
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Ids go out as a repeated int field, and duplicates are kept as sent.
        /// </summary>
        [ProtoMember(3)]
        public List<int> Ids;
    }

    [ProtoContract]
    public class ModelOneVideo
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Video ids are strings, as is beforeVideoId of ModelVideos, while the other content ids
        /// are ints.
        /// </summary>
        [ProtoMember(3)]
        public string VideoId;
        [ProtoMember(4)]
        public VideoContract Video;
        [ProtoMember(5)]
        public bool InFavorites;
    }

    [ProtoContract]
    public class ModelPicture
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string URL;
        /// <summary>
        /// The URL and PicturePath travel together; the contract does not derive either one from
        /// the other.
        /// </summary>
        [ProtoMember(4)]
        public bool canBeOnSplash;
        [ProtoMember(5)]
        public string PicturePath;
    }

    [ProtoContract]
    public class ModelPublishing
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string nodeID;
        [ProtoMember(4)]
        public long beforeDateUnixTime;
        [ProtoMember(5)]
        public int beforeIssueId;
        /// <summary>
        /// beforeIssueId takes the place that beforeDocumentId holds in the other list models.
        /// </summary>
        [ProtoMember(6)]
        public IssuesAndSubscriptionsContract Issues;
    }

    [ProtoContract]
    public class ModelRadio
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
    }

    [ProtoContract]
    public class ModelRestore
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string Message;
    }

    [ProtoContract]
    public class ModelRubricator
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// regionID is an int, matching regionId in ModelSettings.
        /// </summary>
        [ProtoMember(3)]
        public int regionID;
        [ProtoMember(4)]
        public NodesContract nodes;
    }

    [ProtoContract]
    public class ModelSearch
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string query;
        /// <summary>
        /// An unset period reads as Day, the zero value, and an unset offset reads as 0.
        /// </summary>
        [ProtoMember(4)]
        public SearchPeriod period;
        [ProtoMember(5)]
        public int offset;
        [ProtoMember(6)]
        public string node;
        [ProtoMember(7)]
        public SearchDocumentsContract Documents;
    }

    [ProtoContract]
    public class ModelSettings
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public bool saveData;
        [ProtoMember(4)]
        public int regionId;
        [ProtoMember(5)]
        public DocFontSize docFontSize;
        [ProtoMember(6)]
        public AndroidType androidType;
        [ProtoMember(7)]
        public string userId;
        [ProtoMember(8)]
        public string appVersion;
        /// <summary>
        /// serverSettings holds the SettingsContract next to the local choices in fields 3 to 8.
        /// </summary>
        [ProtoMember(9)]
        public SettingsContract serverSettings;
    }

    [ProtoContract]
    public class ModelSplashScreen
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// Count is a separate field and is not derived from URLs.Length.
        /// </summary>
        [ProtoMember(3)]
        public int Count;
        [ProtoMember(4)]
        public string[] URLs;
    }

    [ProtoContract]
    public class ModelStatEvent
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int BannerId;
        [ProtoMember(4)]
        public int PlatformId;
        [ProtoMember(5)]
        public int EventId;
        [ProtoMember(6)]
        public int TargetId;
        /// <summary>
        /// Type is not nullable here, unlike in ModelBanner, so an unset value reads as Promo (0).
        /// </summary>
        [ProtoMember(7)]
        public BannerType Type;
    }

    [ProtoContract]
    public class ModelSubscriptions
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public int PublishingId;
        [ProtoMember(4)]
        public SubscriptionsContract Subscriptions;
    }

    [ProtoContract]
    public class ModelSystemEvent
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        /// <summary>
        /// An unset Event reads as EventStore, the zero value.
        /// </summary>
        [ProtoMember(3)]
        public SystemEventType Event;
    }

    [ProtoContract]
    public class ModelVideos
    {
        [ProtoMember(1)]
        public RequestHeader requestHeader;
        [ProtoMember(2)]
        public ResponseHeader responseHeader;
        [ProtoMember(3)]
        public string node;
        [ProtoMember(4)]
        public long beforeDateUnixTime;
        /// <summary>
        /// beforeVideoId is the only before id that is a string, matching the string VideoId.
        /// </summary>
        [ProtoMember(5)]
        public string beforeVideoId;
        [ProtoMember(6)]
        public VideosContract Videos;
    }
}
