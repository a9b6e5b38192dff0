/*
 * Declares the WCF REST contract for the tablet client: each operation is bound to a URI template
 * and an HTTP verb, and returns a data contract serialized as JSON. Read operations use GET,
 * taking every input from the path or query string as a string. Purchase, transaction and
 * statistics operations use POST, with a JSON body deserialized into a single contract object. The
 * gallery, video, news, publishing and material lists each come in four variants that differ only
 * in which of the beforeDateTime and beforeId query keys their templates name.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using FenviNia.DataContracts.Tablet;

namespace FenviNia
{
    /// <summary>
    /// An empty Namespace replaces the default tempuri.org namespace that WCF gives a contract when
    /// none is set.
    /// </summary>
    [ServiceContract(Namespace = "")]
    public interface ITabletService
    {
        #region Service
        /// <summary>
        /// WrappedRequest wraps only the request body, and a GET has none. The JSON response is
        /// therefore the serialized contract itself, with no outer object named after the
        /// operation; every WebGet in this contract uses this setting.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/checksum", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        CheckSumContract CheckSum();

        [OperationContract]
        [WebGet(UriTemplate = "/settings", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        SettingsContract Settings();
        #endregion

        #region Region
        /// <summary>
        /// Path variables in a UriTemplate must bind to string parameters, so identifiers such as
        /// regionIdRaw arrive unparsed, and any conversion is left to the implementing class.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/rootnodes/{regionIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        NodesContract RootNodes(string regionIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/audio/{audioId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        AudioContract Audio(string audioId);

        /// <summary>
        /// WCF matches template literals without regard to case, so a request for /document/5
        /// reaches this operation as well.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/Document/{idRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        DocumentContract Document(string idRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/region/{regionId}/ad", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        AdContract Ad(string regionId);

        /// <summary>
        /// The user identifier travels in the path: a request for /buyedIssues/42 binds userIdRaw
        /// to the string "42".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/buyedIssues/{userIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        PurchaseResultContract BuyedIssues(string userIdRaw);

        /// <summary>
        /// Looks up one transaction taken from the path, while GetUserIDFull below takes its
        /// transactions in a POST body instead.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/getUserId/{transactionId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        PurchaseResultContract GetUserId(string transactionId);

        [OperationContract]
        [WebGet(UriTemplate = "/SubscriptionsByPublishing/{idRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        SubscriptionsContract SubscriptionsByPublishing(string idRaw);

        /// <summary>
        /// The token is bound from a single path segment, so the caller must escape any characters
        /// that would otherwise split or end that segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/passDeviceToken/{token}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        InformerContract PassDeviceToken(string token);

        /// <summary>
        /// With Bare body style, the POST body is the JSON of a PurchaseContract at the top level,
        /// not an object such as {"purchase": {...}} keyed by the parameter name, and the response
        /// is unwrapped in the same way.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/buy", ResponseFormat = WebMessageFormat.Json, RequestFormat=WebMessageFormat.Json, Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        PurchaseResultContract Buy(PurchaseContract purchase);

        /// <summary>
        /// Also Bare, so the request JSON is a TransactionsContract object at the top level.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/GetUserIDFull", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        FullPurchaseResultContract GetUserIDFull(TransactionsContract transactions);

        [OperationContract]
        [WebInvoke(UriTemplate = "/BuyLost", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        InformerContract BuyLost(TransactionsReceiptsContract transactionReceipts);
        #endregion

        #region Galleries
        [OperationContract]
        [WebGet(UriTemplate = "/Gallery/{galleryId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GalleryContract Gallery(string galleryId);

        /// <summary>
        /// The query key is beforeId, while the braces name the template variable, which binds to
        /// the parameter of the same name. For example, ?beforeId=17 sets beforeGalleryIdRaw to
        /// "17".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeDateTime={beforeDateTimeRaw}&beforeId={beforeGalleryIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GalleriesContract GalleriesFull(string node, string beforeDateTimeRaw, string beforeGalleryIdRaw);

        /// <summary>
        /// The plain variant takes only the node segment and has no paging values in its template.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{node}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GalleriesContract Galleries(string node);

        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeId={beforeGalleryIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GalleriesContract GalleriesWithBeforeGalleryID(string node, string beforeGalleryIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeDateTime={beforeDateTimeRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GalleriesContract GalleriesWithBeforeDateTime(string node, string beforeDateTimeRaw);
        #endregion

        #region Video
        /// <summary>
        /// Video paging follows the same layout as the galleries, but its id parameter is
        /// beforeVideoId, without the Raw suffix.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeDateTime={beforeDateTimeRaw}&beforeId={beforeVideoId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        VideosContract VideosFull(string node, string beforeDateTimeRaw, string beforeVideoId);

        [OperationContract]
        [WebGet(UriTemplate = "/{node}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        VideosContract Videos(string node);

        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeId={beforeVideoId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        VideosContract VideosWithBeforeVideoID(string node, string beforeVideoId);

        [OperationContract]
        [WebGet(UriTemplate = "/{node}?beforeDateTime={beforeDateTimeRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        VideosContract VideosWithBeforeDateTime(string node, string beforeDateTimeRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/video/{videoId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        VideoContract Video(string videoId);
        #endregion

        #region Search
        /// <summary>
        /// Template variables bind by name rather than by position. The query order of query,
        /// offset, period and region therefore need not match the parameter order of query, period,
        /// offset and region, and offset stays a string like every other query value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/Search?query={query}&offset={offset}&period={period}&region={region}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        SearchDocumentsContract SearchFirst(string query, string period, string offset, string region);

        /// <summary>
        /// Unlike SearchFirst, this operation takes its search text from the template's leading
        /// variable rather than from a query key.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{searchQuery}&offset={offset}&region={region}&period={period}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        SearchDocumentsContract SearchMore(string searchQuery, string offset, string region, string period);
        #endregion

        #region News
        /// <summary>
        /// News templates add a literal News segment after nodeId, so nodeId is the first path
        /// segment and the paging values follow as query keys.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}/News?beforeDateTime={beforeDateTimeRaw}&beforeId={beforeDocumentIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ShortDocumentsContract NewsFull(string nodeId, string beforeDateTimeRaw, string beforeDocumentIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}/News", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ShortDocumentsContract News(string nodeId);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}/News?beforeId={beforeDocumentIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ShortDocumentsContract NewsWithBeforeDocID(string nodeId, string beforeDocumentIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}/News?beforeDateTime={beforeDateTimeRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        ShortDocumentsContract NewsWithBeforeDateTime(string nodeId, string beforeDateTimeRaw);
        #endregion

        #region Publishing
        /// <summary>
        /// Returns issues and subscriptions together in one contract, and names its id cursor
        /// beforeIssueIdRaw.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeDateTime={beforeDateTimeRaw}&beforeId={beforeIssueIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IssuesAndSubscriptionsContract PublishingFull(string nodeId, string beforeDateTimeRaw, string beforeIssueIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IssuesAndSubscriptionsContract Publishing(string nodeId);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeId={beforeIssueIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IssuesAndSubscriptionsContract PublishingWithBeforeIssueID(string nodeId, string beforeIssueIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeDateTime={beforeDateTimeRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IssuesAndSubscriptionsContract PublishingWithBeforeDateTime(string nodeId, string beforeDateTimeRaw);
        #endregion

        #region MatLists
        /// <summary>
        /// Follows the same four-variant layout as the news operations, but returns the documents
        /// in a grouped contract.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeDateTime={beforeDateTimeRaw}&beforeId={beforeDocumentIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GroupedDocumentsContract MaterialsFull(string nodeId, string beforeDateTimeRaw, string beforeDocumentIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GroupedDocumentsContract Materials(string nodeId);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeId={beforeDocumentIdRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GroupedDocumentsContract MaterialsWithBeforeDocID(string nodeId, string beforeDocumentIdRaw);

        [OperationContract]
        [WebGet(UriTemplate = "/{nodeId}?beforeDateTime={beforeDateTimeRaw}", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        GroupedDocumentsContract MaterialsWithBeforeDateTime(string nodeId, string beforeDateTimeRaw);
        #endregion

        #region Statistics
        /// <summary>
        /// A POST whose bare JSON body holds a StatisticContract; the result comes back unwrapped
        /// as a StatisticResultContract.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Statistics", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        StatisticResultContract Statistics(StatisticContract statistics);

        /// <summary>
        /// Takes and returns Temp, both serialized as bare JSON, under the same /Statistics POST
        /// template as the operation above.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "/Statistics", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json, Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        Temp Statistics2(Temp statistics);
        #endregion
    }
}
