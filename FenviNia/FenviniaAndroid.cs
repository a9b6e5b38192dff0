/*
 * Builds REST clients for a content service and sends every typed operation through a hand-written
 * channel. ServiceClientFactory keeps one static endpoint URL. ResetEndpoint picks it from a
 * device type; otherwise it falls back to a default on first use. CreateClient pairs that URL,
 * optionally re-hosted by an environment variable, with a freshly configured web HTTP binding.
 * TabletManagerClient overrides CreateChannel, so its Proxy is a TabletClientChannel. Each of that
 * channel's methods packs its arguments into an object array, passes it with the operation name to
 * Invoke, and casts the reply back to the declared type.
 */
namespace FenviNia
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using FenviNia.DataContracts.Tablet;
    
    
    /// <summary>
    /// Client proxy.
    /// </summary>
    public class TabletManagerClient : ClientBase<ITabletService>
    {
        /// <summary>
        /// CreateClient reaches this constructor through Activator with exactly a binding and an
        /// endpoint address, so changing its parameter list breaks
        /// CreateClient&lt;TabletManagerClient&gt;().
        /// </summary>
        public TabletManagerClient(Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// ClientBase calls this when it needs a channel, so calls made through Proxy reach
        /// TabletClientChannel's name-and-array dispatch instead of a generated proxy.
        /// </summary>
        protected override ITabletService CreateChannel()
        {
            return new TabletClientChannel(this);
        }

        /// <summary>
        /// Callers use this to invoke operations; the channel behind it comes from CreateChannel
        /// above.
        /// </summary>
        public ITabletService Proxy
        {
            get
            {
                return base.Channel;
            }
        }

        /// <summary>
        /// Client channel.
        /// </summary>
        private class TabletClientChannel : ChannelBase<ITabletService>, ITabletService
        {
            /// <summary>
            /// The owning client is passed down to ChannelBase, which uses it to reach the
            /// underlying channel when each operation runs.
            /// </summary>
            public TabletClientChannel(System.ServiceModel.ClientBase<ITabletService> client)
                : base(client)
            {
            }

            /// <summary>
            /// The string passed to Invoke is the operation name and must match the service
            /// contract exactly, letter for letter; a mismatch fails only at call time, not at
            /// compile time.
            /// </summary>
            public Temp Statistics2(Temp statistics)
            {
                // Invoke returns object, so every method casts the reply to its own declared
                // return type.
                return ((Temp)(this.Invoke("Statistics2", new object[] {
                            statistics})));
            }

            public CheckSumContract CheckSum()
            {
                // Operations with no parameters still pass an array, just an empty one.
                object[] _args = new object[0];
                return ((CheckSumContract)(this.Invoke("CheckSum", _args)));
            }

            public SettingsContract Settings()
            {
                object[] _args = new object[0];
                return ((SettingsContract)(this.Invoke("Settings", _args)));
            }

            public NodesContract RootNodes(string regionIdRaw)
            {
                // Invoke matches arguments by position, so each array lists values in the same
                // order as the method's parameters.
                object[] _args = new object[] {
                        regionIdRaw};
                return ((NodesContract)(this.Invoke("RootNodes", _args)));
            }

            public AudioContract Audio(string audioId)
            {
                object[] _args = new object[] {
                        audioId};
                return ((AudioContract)(this.Invoke("Audio", _args)));
            }

            public DocumentContract Document(string idRaw)
            {
                object[] _args = new object[] {
                        idRaw};
                return ((DocumentContract)(this.Invoke("Document", _args)));
            }

            public AdContract Ad(string regionId)
            {
                object[] _args = new object[] {
                        regionId};
                return ((AdContract)(this.Invoke("Ad", _args)));
            }

            public StatisticResultContract PostStatistics(string Url, StatisticContract stat)
            {
                object[] _args = new object[] {
                        stat};
                return ((StatisticResultContract)(this.Invoke("PostStatistics", _args)));
            }

            /// <summary>
            /// Like the other single-argument calls, the raw user id string is sent as is, with no
            /// parsing or checking on this side.
            /// </summary>
            public PurchaseResultContract BuyedIssues(string userIdRaw)
            {
                object[] _args = new object[] {
                        userIdRaw};
                return ((PurchaseResultContract)(this.Invoke("BuyedIssues", _args)));
            }

            public PurchaseResultContract GetUserId(string transactionId)
            {
                object[] _args = new object[] {
                        transactionId};
                return ((PurchaseResultContract)(this.Invoke("GetUserId", _args)));
            }

            public SubscriptionsContract SubscriptionsByPublishing(string idRaw)
            {
                object[] _args = new object[] {
                        idRaw};
                return ((SubscriptionsContract)(this.Invoke("SubscriptionsByPublishing", _args)));
            }

            public InformerContract PassDeviceToken(string token)
            {
                object[] _args = new object[] {
                        token};
                return ((InformerContract)(this.Invoke("PassDeviceToken", _args)));
            }

            /// <summary>
            /// Request objects such as the purchase contract are passed inside the array unchanged;
            /// serialization happens below Invoke.
            /// </summary>
            public PurchaseResultContract Buy(PurchaseContract purchase)
            {
                object[] _args = new object[] {
                        purchase};
                return ((PurchaseResultContract)(this.Invoke("Buy", _args)));
            }

            public FullPurchaseResultContract GetUserIDFull(TransactionsContract transactions)
            {
                object[] _args = new object[] {
                        transactions};
                return ((FullPurchaseResultContract)(this.Invoke("GetUserIDFull", _args)));
            }

            public InformerContract BuyLost(TransactionsReceiptsContract transactionReceipts)
            {
                object[] _args = new object[] {
                        transactionReceipts};
                return ((InformerContract)(this.Invoke("BuyLost", _args)));
            }

            public GalleryContract Gallery(string galleryId)
            {
                object[] _args = new object[] {
                        galleryId};
                return ((GalleryContract)(this.Invoke("Gallery", _args)));
            }

            /// <summary>
            /// Paged listings come in four forms: a base call with only the node, one variant per
            /// cursor (before a date-time or before an id), and a Full variant taking both cursors
            /// in node, date-time, id order.
            /// </summary>
            public GalleriesContract GalleriesFull(string node, string beforeDateTimeRaw, string beforeGalleryIdRaw)
            {
                // Cursors stay raw strings here; any parsing is left to the service.
                object[] _args = new object[] {
                        node,
                        beforeDateTimeRaw,
                        beforeGalleryIdRaw};
                return ((GalleriesContract)(this.Invoke("GalleriesFull", _args)));
            }

            public GalleriesContract Galleries(string node)
            {
                object[] _args = new object[] {
                        node};
                return ((GalleriesContract)(this.Invoke("Galleries", _args)));
            }

            public GalleriesContract GalleriesWithBeforeGalleryID(string node, string beforeGalleryIdRaw)
            {
                object[] _args = new object[] {
                        node,
                        beforeGalleryIdRaw};
                return ((GalleriesContract)(this.Invoke("GalleriesWithBeforeGalleryID", _args)));
            }

            public GalleriesContract GalleriesWithBeforeDateTime(string node, string beforeDateTimeRaw)
            {
                object[] _args = new object[] {
                        node,
                        beforeDateTimeRaw};
                return ((GalleriesContract)(this.Invoke("GalleriesWithBeforeDateTime", _args)));
            }

            /// <summary>
            /// Videos mirrors the gallery paging set: VideosFull takes both cursors, and the two
            /// With variants take one cursor each.
            /// </summary>
            public VideosContract VideosFull(string node, string beforeDateTimeRaw, string beforeVideoID)
            {
                object[] _args = new object[] {
                        node,
                        beforeDateTimeRaw,
                        beforeVideoID};
                return ((VideosContract)(this.Invoke("VideosFull", _args)));
            }

            public VideosContract Videos(string node)
            {
                object[] _args = new object[] {
                        node};
                return ((VideosContract)(this.Invoke("Videos", _args)));
            }

            public VideosContract VideosWithBeforeVideoID(string node, string beforeVideoID)
            {
                object[] _args = new object[] {
                        node,
                        beforeVideoID};
                return ((VideosContract)(this.Invoke("VideosWithBeforeVideoID", _args)));
            }

            public VideosContract VideosWithBeforeDateTime(string node, string beforeDateTimeRaw)
            {
                object[] _args = new object[] {
                        node,
                        beforeDateTimeRaw};
                return ((VideosContract)(this.Invoke("VideosWithBeforeDateTime", _args)));
            }

            public VideoContract Video(string videoId)
            {
                object[] _args = new object[] {
                        videoId};
                return ((VideoContract)(this.Invoke("Video", _args)));
            }

            /// <summary>
            /// SearchFirst and SearchMore order their parameters differently, with period second
            /// here and last in SearchMore; each array follows its own method's order, so copying
            /// one array layout into the other would misplace values.
            /// </summary>
            public SearchDocumentsContract SearchFirst(string query, string period, string offset, string region)
            {
                object[] _args = new object[] {
                        query,
                        period,
                        offset,
                        region};
                return ((SearchDocumentsContract)(this.Invoke("SearchFirst", _args)));
            }

            public SearchDocumentsContract SearchMore(string searchQuery, string offset, string region, string period)
            {
                object[] _args = new object[] {
                        searchQuery,
                        offset,
                        region,
                        period};
                return ((SearchDocumentsContract)(this.Invoke("SearchMore", _args)));
            }

            /// <summary>
            /// News, Publishing and Materials below repeat the same four-variant paging pattern,
            /// each keyed by nodeId.
            /// </summary>
            public ShortDocumentsContract NewsFull(string nodeId, string beforeDateTimeRaw, string beforeDocumentIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw,
                        beforeDocumentIdRaw};
                return ((ShortDocumentsContract)(this.Invoke("NewsFull", _args)));
            }

            public ShortDocumentsContract News(string nodeId)
            {
                object[] _args = new object[] {
                        nodeId};
                return ((ShortDocumentsContract)(this.Invoke("News", _args)));
            }

            public ShortDocumentsContract NewsWithBeforeDocID(string nodeId, string beforeDocumentIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDocumentIdRaw};
                return ((ShortDocumentsContract)(this.Invoke("NewsWithBeforeDocID", _args)));
            }

            public ShortDocumentsContract NewsWithBeforeDateTime(string nodeId, string beforeDateTimeRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw};
                return ((ShortDocumentsContract)(this.Invoke("NewsWithBeforeDateTime", _args)));
            }

            /// <summary>
            /// Publishing variants return issues and subscriptions together in one reply type.
            /// </summary>
            public IssuesAndSubscriptionsContract PublishingFull(string nodeId, string beforeDateTimeRaw, string beforeIssueIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw,
                        beforeIssueIdRaw};
                return ((IssuesAndSubscriptionsContract)(this.Invoke("PublishingFull", _args)));
            }

            public IssuesAndSubscriptionsContract Publishing(string nodeId)
            {
                object[] _args = new object[] {
                        nodeId};
                return ((IssuesAndSubscriptionsContract)(this.Invoke("Publishing", _args)));
            }

            public IssuesAndSubscriptionsContract PublishingWithBeforeIssueID(string nodeId, string beforeIssueIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeIssueIdRaw};
                return ((IssuesAndSubscriptionsContract)(this.Invoke("PublishingWithBeforeIssueID", _args)));
            }

            public IssuesAndSubscriptionsContract PublishingWithBeforeDateTime(string nodeId, string beforeDateTimeRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw};
                return ((IssuesAndSubscriptionsContract)(this.Invoke("PublishingWithBeforeDateTime", _args)));
            }

            public StatisticResultContract Statistics(StatisticContract stat)
            {
                object[] _args = new object[] {
                        stat};
                return ((StatisticResultContract)(this.Invoke("Statistics", _args)));
            }

            /// <summary>
            /// Materials uses the same cursor scheme as News but returns grouped documents.
            /// </summary>
            public GroupedDocumentsContract MaterialsFull(string nodeId, string beforeDateTimeRaw, string beforeDocumentIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw,
                        beforeDocumentIdRaw};
                return ((GroupedDocumentsContract)(this.Invoke("MaterialsFull", _args)));
            }

            public GroupedDocumentsContract Materials(string nodeId)
            {
                object[] _args = new object[] {
                        nodeId};
                return ((GroupedDocumentsContract)(this.Invoke("Materials", _args)));
            }

            public GroupedDocumentsContract MaterialsWithBeforeDateTime(string nodeId, string beforeDateTimeRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDateTimeRaw};
                return ((GroupedDocumentsContract)(this.Invoke("MaterialsWithBeforeDateTime", _args)));
            }

            public GroupedDocumentsContract MaterialsWithBeforeDocID(string nodeId, string beforeDocumentIdRaw)
            {
                object[] _args = new object[] {
                        nodeId,
                        beforeDocumentIdRaw};
                return ((GroupedDocumentsContract)(this.Invoke("MaterialsWithBeforeDocID", _args)));
            }
        }
    }


    /// <summary>
    /// Client factory.
    /// </summary>
    public class ServiceClientFactory
    {
        /// <summary>
        /// Shared by every client created afterwards; it stays null until ResetEndpoint matches a
        /// device type or GetEndpoint fills in the default.
        /// </summary>
        private static string endpoint;

        /// <summary>
        /// Returns the same fixed URL whatever the device, identical to the AndroidPhone case
        /// below.
        /// </summary>
        private static string GetEndpointFromDeviceType()
        {
            return "http://feeds.newsdesk.example/services/android-phone.svc";
        }

        /// <summary>
        /// Stays true until a matching ResetEndpoint call or the first CreateClient call sets the
        /// endpoint. Callers can use it to learn whether a device type still needs to be chosen.
        /// </summary>
        public static bool IsEndpoitNull()
        {
            return endpoint == null;
           
        }

        /// <summary>
        /// There is no default branch, so an unlisted device type leaves the endpoint as it was.
        /// For example, after an iPad reset, a later call with an unlisted type keeps the iPad URL.
        /// A value set here only affects clients created afterwards, because each client receives
        /// its address at construction.
        /// </summary>
        public static void ResetEndpoint(Velmenix.CommonClasses.DeviceType type)
        {
            switch (type) {
                
                case Velmenix.CommonClasses.DeviceType.iPad:
                    endpoint = "http://feeds.newsdesk.example/services/iPad.svc";
                    break;
                case Velmenix.CommonClasses.DeviceType.iPhone:
                    endpoint = "http://feeds.newsdesk.example/services/iphone_gs.svc";
                    break;
                // The debug device type points at a separate test service path rather than the
                // production one.
                case Velmenix.CommonClasses.DeviceType.iPadDebug:
                    endpoint = "http://feeds.newsdesk.example/servicestest/iPad.svc";
                    break;
                case Velmenix.CommonClasses.DeviceType.AndroidPhone:
                    endpoint = "http://feeds.newsdesk.example/services/android-phone.svc";
                    break;
                case Velmenix.CommonClasses.DeviceType.AndroidTablet:
                    endpoint = "http://feeds.newsdesk.example/services/android-tablet.svc";
                    break;
                
                
            }
            
        }

        /// <summary>
        /// Lazily fills in the default on first use, so after this call IsEndpoitNull returns
        /// false.
        /// </summary>
        private static string GetEndpoint()
        {
            if (endpoint == null)
            {
                endpoint = GetEndpointFromDeviceType();
            }
            return endpoint;
        }

        /// <summary>
        /// Each call builds a new binding and address and hands both to T's constructor. T
        /// therefore needs a public constructor taking a Binding and an EndpointAddress, or
        /// Activator throws. The as-cast cannot yield null here, because the instance is created
        /// from typeof(T) itself.
        /// </summary>
        public static T CreateClient<T>() where T : class 
        {
            return Activator.CreateInstance(typeof(T), CreateWebBiding("KM_bidings"), CreateEndpointAddress(GetEndpoint())) as T;
        }

        /// <summary>
        /// The binding name is only a label. Every call returns a new binding object, so
        /// configuring one client never changes another.
        /// </summary>
        private static WebHttpBinding CreateWebBiding(string bindingName)
        {
            WebHttpBinding result = new WebHttpBinding();
            result.Name = bindingName;
            // The four timeouts come from shared constants, which keeps every client consistent
            // and lets all of them be tuned in one place.
            result.CloseTimeout = Velmenix.CommonClasses.Constants.ClientCloseTimeout;
            result.OpenTimeout = Velmenix.CommonClasses.Constants.ClientOpenTimeout;
            result.ReceiveTimeout = Velmenix.CommonClasses.Constants.ClientRecieveTimeout;
            result.SendTimeout = Velmenix.CommonClasses.Constants.ClientSendTimeout;
            // 524288 bytes is 512 KiB. A reply larger than that is rejected, and both limits are
            // raised together because buffered transfers need MaxBufferSize equal to
            // MaxReceivedMessageSize.
            result.MaxBufferSize = 524288;
            result.MaxReceivedMessageSize = 524288;
            // Outgoing messages are written as UTF-8.
            result.WriteEncoding = System.Text.Encoding.UTF8;
            // The binding's namespace is set to an empty string.
            result.Namespace = string.Empty; 
            result.Security.Mode = WebHttpSecurityMode.Transport;
            return result;
        }

        /// <summary>
        /// The environment variable is read on every call, so changing it affects only clients
        /// created later.
        /// </summary>
        private static EndpointAddress CreateEndpointAddress(string serviceUrl)
        {
            // VELMENIX_SERVICE_URL (e.g. http://127.0.0.1:8080) points the client at another host
            string serviceHost = Environment.GetEnvironmentVariable("VELMENIX_SERVICE_URL");
            // An unset or empty variable leaves the URL unchanged. Otherwise the fixed host prefix
            // is replaced, with a trailing slash trimmed from the override so the joined path
            // keeps a single slash: an override ending in "/" plus "/services/iPad.svc" still
            // yields one slash. A URL that doesn't contain the fixed host prefix passes through
            // untouched.
            if (!string.IsNullOrEmpty(serviceHost))
                serviceUrl = serviceUrl.Replace("http://feeds.newsdesk.example", serviceHost.TrimEnd('/'));
            // The finished URL string becomes the address passed to the client constructor in
            // CreateClient.
            return new EndpointAddress(serviceUrl);
        }
    }
}
