/*
 * Defines the data contracts a tablet service exchanges: server info, issues, subscriptions,
 * nodes, purchases, search results, settings and videos. Each class serializes under the element
 * name given in its DataContract attribute, such as IssueContract becoming Issue, in one shared
 * XML namespace. DataMember Order fixes the order of elements, so renaming a C# property leaves
 * the wire format unchanged, but changing a Name or an Order changes it. Response wrappers put a
 * TechContract in Order 1 and nest leaf types below it. Apart from three Unix-time converters, the
 * classes hold no logic, and the empty constructors assign nothing, so list and object members
 * stay null unless they are set or read from input.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenviNia.DataContracts.Tablet
{
    /// <summary>
    /// Serialized as ServerInfo with its three members in Order 1 to 3. Version and LastChangeId
    /// are carried as opaque strings and are not parsed or compared here. StatPage is a plain int,
    /// and an element missing from the input leaves it at 0.
    /// </summary>
    [Serializable]
    [DataContract(Name = "ServerInfo", Namespace = "http://velmenix.ru")]
    public class ServerInfoContract
    {
        public ServerInfoContract()
        {
        }

        [DataMember(Name = "Version", Order = 1)]
        public string Version
        {
            get;
            set;
        }

        [DataMember(Name = "LastChangeId", Order = 2)]
        public string LastChangeId
        {
            get;
            set;
        }

        [DataMember(Name = "StatPage", Order = 3)]
        public int StatPage
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Serialized as Issue. Each issue embeds a full NodeContract, and its purchase state is spread
    /// over the PaymentStatus, Price and PurchaseId strings plus the Bought flag. Nothing in this
    /// class checks that these values agree with one another.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Issue", Namespace = "http://velmenix.ru")]
    public class IssueContract
    {
        public IssueContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public int Id
        {
            get;
            set;
        }

        [DataMember(Name = "Thumbnail", Order = 2)]
        public string Thumbnail
        {
            get;
            set;
        }

        /// <summary>
        /// Holds an object reference. If several issues share one NodeContract instance, the
        /// serializer writes a separate copy into each issue unless reference preservation is
        /// turned on.
        /// </summary>
        [DataMember(Name = "Node", Order = 3)]
        public NodeContract Node
        {
            get;
            set;
        }

        [DataMember(Name = "Number", Order = 4)]
        public string Number
        {
            get;
            set;
        }

        /// <summary>
        /// PubDate is the only storage for the date. PubDateUnixTime has no field of its own: it
        /// computes its value from PubDate and writes back into PubDate, so both members always
        /// describe the same instant.
        /// </summary>
        [DataMember(Name = "PubDate", Order = 5)]
        public DateTime PubDate
        {
            get;
            set;
        }

        /// <summary>
        /// Both members are serialized, so every issue carries its date twice. PubDateUnixTime has
        /// Order 6 and comes after PubDate at Order 5. When the input is read in that order, this
        /// setter runs last and replaces whatever PubDate was read first.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 6)]
        public long PubDateUnixTime
        {
            get
            {
                // The round trip through ToLocalTime and then ToUniversalTime turns any Kind into
                // UTC. A Utc or Unspecified value is first treated as UTC and moved into local
                // time, then moved back. A Local value is converted to UTC once. The epoch here
                // has Kind Unspecified, but subtraction compares only ticks, so its Kind does not
                // matter. Example: 1970-01-02 00:00 UTC gives 86400. The cast to long truncates
                // toward zero, so 86400.9 becomes 86400, and dates before 1970 come out negative.
                return (long) (PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
            }
            set
            {
                // The epoch is built with Kind Utc, so the getter's conversions return the same
                // instant: a setter value of 86400 stores 1970-01-02 00:00 UTC, which reads back
                // as 86400. A value that lands outside the DateTime range makes AddSeconds throw
                // ArgumentOutOfRangeException.
                PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value);
            }
        }

        [DataMember(Name = "IntervalName", Order = 7)]
        public string IntervalName
        {
            get;
            set;
        }

        [DataMember(Name = "PaymentStatus", Order = 8)]
        public string PaymentStatus
        {
            get;
            set;
        }

        [DataMember(Name = "Price", Order = 9)]
        public string Price
        {
            get;
            set;
        }

        [DataMember(Name = "PurchaseId", Order = 10)]
        public string PurchaseId
        {
            get;
            set;
        }

        [DataMember(Name = "Bought", Order = 11)]
        public bool Bought
        {
            get;
            set;
        }

        [DataMember(Name = "DownloadPercent", Order = 12)]
        public int DownloadPercent
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Serialized as Subscription. It appears in the lists of both IssuesAndSubscriptionsContract
    /// and SubscriptionsContract. Duration and Price are strings, so no unit or number format is
    /// enforced here.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Subscription", Namespace = "http://velmenix.ru")]
    public class SubscriptionContract
    {
        public SubscriptionContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public int Id
        {
            get;
            set;
        }

        [DataMember(Name = "PurchaseId", Order = 2)]
        public string PurchaseId
        {
            get;
            set;
        }

        [DataMember(Name = "Name", Order = 3)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "Description", Order = 4)]
        public string Description
        {
            get;
            set;
        }

        [DataMember(Name = "Image", Order = 5)]
        public string Image
        {
            get;
            set;
        }

        [DataMember(Name = "Duration", Order = 6)]
        public string Duration
        {
            get;
            set;
        }

        [DataMember(Name = "Price", Order = 7)]
        public string Price
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Response wrapper. Technik comes first, then the issue list, the subscription list and two
    /// scalars. A list left null is written as a nil element, not as an empty one, so clients see a
    /// difference between null and an empty list.
    /// </summary>
    [Serializable]
    [DataContract(Name = "IssuesAndSubscriptions", Namespace = "http://velmenix.ru")]
    public class IssuesAndSubscriptionsContract
    {
        public IssuesAndSubscriptionsContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        /// <summary>
        /// Every IssueContract carries its own Node, so node data repeats once per issue in this
        /// list.
        /// </summary>
        [DataMember(Name = "Issues", Order = 2)]
        public List<IssueContract> Issues
        {
            get;
            set;
        }

        [DataMember(Name = "Subscriptions", Order = 3)]
        public List<SubscriptionContract> Subscriptions
        {
            get;
            set;
        }

        [DataMember(Name = "PublishingId", Order = 4)]
        public int PublishingId
        {
            get;
            set;
        }

        [DataMember(Name = "SubscriptionImage", Order = 5)]
        public string SubscriptionImage
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Same wrapper pattern as IssuesAndSubscriptionsContract, but it carries only the subscription
    /// list after Technik.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Subscriptions", Namespace = "http://velmenix.ru")]
    public class SubscriptionsContract
    {
        public SubscriptionsContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        [DataMember(Name = "Subscriptions", Order = 2)]
        public List<SubscriptionContract> Subscriptions
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Serialized as Node. Id and ParentId are both strings, and nothing here checks that a
    /// ParentId matches the Id of any other node in the same list.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Node", Namespace = "http://velmenix.ru")]
    public class NodeContract
    {
        public NodeContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public string Id
        {
            get;
            set;
        }

        [DataMember(Name = "ParentId", Order = 2)]
        public string ParentId
        {
            get;
            set;
        }

        [DataMember(Name = "Name", Order = 3)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "Template", Order = 4)]
        public string Template
        {
            get;
            set;
        }

        [DataMember(Name = "More", Order = 5)]
        public bool More
        {
            get;
            set;
        }

        /// <summary>
        /// The property named Order is separate from the Order argument of its attribute. The
        /// argument 6 sets the property's place on the wire, while the property value is ordinary
        /// data.
        /// </summary>
        [DataMember(Name = "Order", Order = 6)]
        public int Order
        {
            get;
            set;
        }

        [DataMember(Name = "Color", Order = 7)]
        public string Color
        {
            get;
            set;
        }

        [DataMember(Name = "BackgroundColor", Order = 8)]
        public string BackgroundColor
        {
            get;
            set;
        }

        [DataMember(Name = "PublishingId", Order = 9)]
        public int PublishingId
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Wrapper that carries a flat list of NodeContract after Technik. Any links between the nodes
    /// exist only through their Id and ParentId values.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Nodes", Namespace = "http://velmenix.ru")]
    public class NodesContract
    {
        public NodesContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        [DataMember(Name = "Nodes", Order = 2)]
        public List<NodeContract> Nodes
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Unlike most types in this namespace, this class and the four purchase and transaction
    /// contracts after it have no [Serializable] attribute. They take part in data-contract
    /// serialization but not in serializers that require that attribute. This one also has no
    /// Technik member.
    /// </summary>
    [DataContract(Name = "Purchase", Namespace = "http://velmenix.ru")]
    public class PurchaseContract
    {
        public PurchaseContract()
        {
        }

        [DataMember(Name = "UserId", Order = 1)]
        public int UserId
        {
            get;
            set;
        }

        [DataMember(Name = "IssueId", Order = 2)]
        public int IssueId
        {
            get;
            set;
        }

        [DataMember(Name = "PublishingId", Order = 3)]
        public int PublishingId
        {
            get;
            set;
        }

        [DataMember(Name = "PurchaseId", Order = 4)]
        public string PurchaseId
        {
            get;
            set;
        }

        [DataMember(Name = "TransactionReceipt", Order = 5)]
        public string TransactionReceipt
        {
            get;
            set;
        }

        [DataMember(Name = "TransactionId", Order = 6)]
        public string TransactionId
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Issues is a list of plain ints, not IssueContract objects, so this result carries no issue
    /// details, only numbers paired with UserId.
    /// </summary>
    [DataContract(Name = "PurchaseResult", Namespace = "http://velmenix.ru")]
    public class PurchaseResultContract
    {
        public PurchaseResultContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }

        [DataMember(Name = "UserId", Order = 2)]
        public int UserId
        {
            get;
            set;
        }

        [DataMember(Name = "Issues", Order = 3)]
        public List<int> Issues
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Holds only a list of strings, with no Technik or UserId.
    /// </summary>
    [DataContract(Name = "Transactions", Namespace = "http://velmenix.ru")]
    public class TransactionsContract
    {
        public TransactionsContract()
        {
        }

        [DataMember(Name = "Transactions", Order = 1)]
        public List<string> Transactions
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Repeats PurchaseResultContract member for member, with the same names and Order 1 to 3, and
    /// adds LostTransactionIds at Order 4. It does not inherit from that class, so a change to one
    /// must be copied into the other by hand.
    /// </summary>
    [DataContract(Name = "FullPurchaseResult", Namespace = "http://velmenix.ru")]
    public class FullPurchaseResultContract
    {
        public FullPurchaseResultContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }

        [DataMember(Name = "UserId", Order = 2)]
        public int UserId
        {
            get;
            set;
        }

        [DataMember(Name = "Issues", Order = 3)]
        public List<int> Issues
        {
            get;
            set;
        }

        [DataMember(Name = "LostTransactionIds", Order = 4)]
        public List<string> LostTransactionIds
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Pairs one UserId with any number of receipt strings, whereas PurchaseContract carries one
    /// TransactionReceipt for each purchase.
    /// </summary>
    [DataContract(Name = "TransactionsReceipts", Namespace = "http://velmenix.ru")]
    public class TransactionsReceiptsContract
    {
        public TransactionsReceiptsContract()
        {
        }

        [DataMember(Name = "UserId", Order = 1)]
        public int UserId
        {
            get;
            set;
        }

        [DataMember(Name = "TransactionsReceipts", Order = 2)]
        public List<string> TransactionsReceipts
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Unlike the other list wrappers, this one has no Technik member: Nodes takes Order 1 and the
    /// ShortDocumentItemContract list takes Order 2.
    /// </summary>
    [Serializable]
    [DataContract(Name = "RubricsAndShortDocuments", Namespace = "http://velmenix.ru")]
    public class RubricsAndShortDocumentsContract
    {
        public RubricsAndShortDocumentsContract()
        {
        }

        [DataMember(Name = "Nodes", Order = 1)]
        public List<NodeContract> Nodes
        {
            get;
            set;
        }

        [DataMember(Name = "ShortDocuments", Order = 2)]
        public List<ShortDocumentItemContract> ShortDocuments
        {
            get;
            set;
        }
    }



    /// <summary>
    /// The Order values form three groups: 101 to 112, 201 to 205, and 301 to 304. The serializer
    /// uses only their relative order, so gaps such as the unused 110 change nothing. A new member
    /// given a number inside a gap lands between its neighbours without any renumbering.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SearchDocument", Namespace = "http://velmenix.ru")]
    public class SearchDocumentContract
    {
        public SearchDocumentContract()
        {
        }



        [DataMember(Name = "Id", Order = 101)]
        public int Id
        {
            get;
            set;
        }

        [DataMember(Name = "UniqueId", Order = 102)]
        public string UniqueId
        {
            get;
            set;
        }

        [DataMember(Name = "Type", Order = 103)]
        public string Type
        {
            get;
            set;
        }

        [DataMember(Name = "Title", Order = 104)]
        public string Title
        {
            get;
            set;
        }

        [DataMember(Name = "Subtitle", Order = 105)]
        public string Subtitle
        {
            get;
            set;
        }

        [DataMember(Name = "Description", Order = 106)]
        public string Description
        {
            get;
            set;
        }



        [DataMember(Name = "PublishingId", Order = 107)]
        public int PublishingId
        {
            get;
            set;
        }

        [DataMember(Name = "IssueNumber", Order = 108)]
        public string IssueNumber
        {
            get;
            set;
        }

        [DataMember(Name = "PubDate", Order = 109)]
        public DateTime PubDate
        {
            get;
            set;
        }

        /// <summary>
        /// Same conversion as IssueContract.PubDateUnixTime. Order 111 follows the 109 of PubDate,
        /// so this setter again overwrites PubDate when members are read in order.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 111)]
        public long PubDateUnixTime
        {
            get
            {
                return (long)(PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
            }
            set
            {
                PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value);
            }
        }

        [DataMember(Name = "Url", Order = 112)]
        public string Url
        {
            get;
            set;
        }




        [DataMember(Name = "NodeId", Order = 201)]
        public string NodeId
        {
            get;
            set;
        }
        [DataMember(Name = "Order", Order = 202)]
        public int Order
        {
            get;
            set;
        }



        [DataMember(Name = "TileSize", Order = 203)]
        public string TileSize
        {
            get;
            set;
        }

        [DataMember(Name = "Thumbnail", Order = 204)]
        public string Thumbnail
        {
            get;
            set;
        }

        [DataMember(Name = "SplashThumbnail", Order = 205)]
        public string SplashThumbnail
        {
            get;
            set;
        }



        [DataMember(Name = "Highlight", Order = 301)]
        public string Highlight
        {
            get;
            set;
        }

        [DataMember(Name = "Videos", Order = 302)]
        public List<VideoItemContract> Videos
        {
            get;
            set;
        }

        [DataMember(Name = "Audios", Order = 303)]
        public List<AudioItemContract> Audios
        {
            get;
            set;
        }

        [DataMember(Name = "Gallery", Order = 304)]
        public GalleryContract Gallery
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Repeats the first eight members of NodeContract with the same names and Order values, leaves
    /// out PublishingId and adds Count. The two types therefore serialize alike except for those
    /// members. It is a separate class, not a subclass, so edits to NodeContract do not carry over
    /// to it.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SearchNode", Namespace = "http://velmenix.ru")]
    public class SearchNodeContract
    {
        public SearchNodeContract()
        {
        }



        [DataMember(Name = "Id", Order = 1)]
        public string Id
        {
            get;
            set;
        }

        [DataMember(Name = "ParentId", Order = 2)]
        public string ParentId
        {
            get;
            set;
        }

        [DataMember(Name = "Name", Order = 3)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "Template", Order = 4)]
        public string Template
        {
            get;
            set;
        }

        [DataMember(Name = "More", Order = 5)]
        public bool More
        {
            get;
            set;
        }

        [DataMember(Name = "Order", Order = 6)]
        public int Order
        {
            get;
            set;
        }

        [DataMember(Name = "Color", Order = 7)]
        public string Color
        {
            get;
            set;
        }

        [DataMember(Name = "BackgroundColor", Order = 8)]
        public string BackgroundColor
        {
            get;
            set;
        }



        /// <summary>
        /// Order 10 skips 9, which is the slot PublishingId takes in NodeContract. Only relative
        /// order matters, so the gap has no effect on serialization.
        /// </summary>
        [DataMember(Name = "Count", Order = 10)]
        public int Count
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Search response: Technik, then the node list, the document list and PageSize. PageSize is
    /// sent as given and is never compared here with the number of entries in Documents.
    /// </summary>
    [Serializable]
    [DataContract(Name = "SearchDocuments", Namespace = "http://velmenix.ru")]
    public class SearchDocumentsContract
    {
        public SearchDocumentsContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }

        /// <summary>
        /// as RubricsAndShortDocuments.Nodes
        /// </summary>
        [DataMember(Name = "Nodes", Order = 2)]
        public List<SearchNodeContract> Nodes
        {
            get;
            set;
        }

        /// <summary>
        /// as RubricsAndShortDocuments.ShortDocuments
        /// </summary>
        [DataMember(Name = "Documents", Order = 3)]
        public List<SearchDocumentContract> Documents
        {
            get;
            set;
        }

        [DataMember(Name = "PageSize", Order = 4)]
        public int PageSize
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Flat settings response. Technik comes first, then scalar values at Order 2 to 19, the
    /// Regions and Publishings lists at 20 and 21, and two more scalars at 22 and 23. No units or
    /// ranges are enforced on the integers. An element missing from the input leaves an int at 0, a
    /// bool at false and a string or list at null.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Settings", Namespace = "http://velmenix.ru")]
    public class SettingsContract
    {
        public SettingsContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        [DataMember(Name = "ServiceVersion", Order = 2)]
        public string ServiceVersion
        {
            get;
            set;
        }

        [DataMember(Name = "HelpVersion", Order = 3)]
        public string HelpVersion
        {
            get;
            set;
        }

        [DataMember(Name = "Css", Order = 4)]
        public string Css
        {
            get;
            set;
        }

        [DataMember(Name = "CmdSignal", Order = 5)]
        public int CmdSignal
        {
            get;
            set;
        }

        [DataMember(Name = "AdUpdatePeriod", Order = 6)]
        public int AdUpdatePeriod
        {
            get;
            set;
        }

        [DataMember(Name = "AdSwitchPeriod", Order = 7)]
        public int AdSwitchPeriod
        {
            get;
            set;
        }

        [DataMember(Name = "AdFullscreenCloseable", Order = 8)]
        public bool AdFullscreenCloseable
        {
            get;
            set;
        }



        [DataMember(Name = "AdFullscreenDuration", Order = 9)]
        public int AdFullscreenDuration
        {
            get;
            set;
        }

        [DataMember(Name = "AdPromoDuration", Order = 10)]
        public int AdPromoDuration
        {
            get;
            set;
        }

        [DataMember(Name = "DefaultRegionId", Order = 11)]
        public int DefaultRegionId
        {
            get;
            set;
        }

        [DataMember(Name = "NewsUpdatePeriod", Order = 12)]
        public int NewsUpdatePeriod
        {
            get;
            set;
        }

        [DataMember(Name = "ViewedPeriod", Order = 13)]
        public int ViewedPeriod
        {
            get;
            set;
        }

        [DataMember(Name = "ViewedWarningLimit", Order = 14)]
        public int ViewedWarningLimit
        {
            get;
            set;
        }

        [DataMember(Name = "ViewedCloseLimit", Order = 15)]
        public int ViewedCloseLimit
        {
            get;
            set;
        }

        [DataMember(Name = "ViewedWarningText", Order = 16)]
        public string ViewedWarningText
        {
            get;
            set;
        }

        [DataMember(Name = "ViewedCloseText", Order = 17)]
        public string ViewedCloseText
        {
            get;
            set;
        }

        [DataMember(Name = "CacheLifeCycle", Order = 18)]
        public int CacheLifeCycle
        {
            get;
            set;
        }

        [DataMember(Name = "FmStream", Order = 19)]
        public string FmStream
        {
            get;
            set;
        }



        [DataMember(Name = "Regions", Order = 20)]
        public List<RegionContract> Regions
        {
            get;
            set;
        }

        [DataMember(Name = "Publishings", Order = 21)]
        public List<PublishingContract> Publishings
        {
            get;
            set;
        }

        [DataMember(Name = "AdBottomEnabled", Order = 22)]
        public bool AdBottomEnabled
        {
            get;
            set;
        }

        [DataMember(Name = "AdInListPlace", Order = 23)]
        public int AdInListPlace
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Unlike NodeContract, ParentId here is an int, so a region read without that element ends up
    /// with ParentId 0. Order is a data value, separate from the attribute's Order argument.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Region", Namespace = "http://velmenix.ru")]
    public class RegionContract
    {
        public RegionContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public int Id
        {
            get;
            set;
        }

        [DataMember(Name = "Name", Order = 2)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "ParentId", Order = 3)]
        public int ParentId
        {
            get;
            set;
        }

        [DataMember(Name = "Order", Order = 4)]
        public int Order
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Serialized as Publishing. It is used in SettingsContract.Publishings. Color and Image are
    /// strings and are not validated here.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Publishing", Namespace = "http://velmenix.ru")]
    public class PublishingContract
    {
        public PublishingContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public int Id
        {
            get;
            set;
        }

        [DataMember(Name = "Name", Order = 2)]
        public string Name
        {
            get;
            set;
        }

        [DataMember(Name = "Color", Order = 3)]
        public string Color
        {
            get;
            set;
        }

        [DataMember(Name = "Image", Order = 4)]
        public string Image
        {
            get;
            set;
        }

        [DataMember(Name = "Periodical", Order = 5)]
        public bool Periodical
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Serialized as VideoItem. It is used on its own in VideoContract and inside lists in
    /// VideosContract and SearchDocumentContract.Videos. Duration is an int here, whereas
    /// SubscriptionContract.Duration is a string.
    /// </summary>
    [Serializable]
    [DataContract(Name = "VideoItem", Namespace = "http://velmenix.ru")]
    public class VideoItemContract
    {
        public VideoItemContract()
        {
        }

        [DataMember(Name = "Id", Order = 1)]
        public string Id
        {
            get;
            set;
        }

        [DataMember(Name = "Type", Order = 2)]
        public string Type
        {
            get;
            set;
        }

        [DataMember(Name = "Title", Order = 3)]
        public string Title
        {
            get;
            set;
        }

        [DataMember(Name = "Thumbnail", Order = 4)]
        public string Thumbnail
        {
            get;
            set;
        }

        [DataMember(Name = "Url", Order = 5)]
        public string Url
        {
            get;
            set;
        }

        [DataMember(Name = "PubDate", Order = 6)]
        public DateTime PubDate
        {
            get;
            set;
        }

        /// <summary>
        /// Same conversion as IssueContract.PubDateUnixTime. Its Order 7 follows the PubDate at
        /// Order 6, so a Unix value read in order replaces the PubDate read just before it.
        /// </summary>
        [DataMember(Name = "PubDateUnixTime", Order = 7)]
        public long PubDateUnixTime
        {
            get
            {
                return (long)(PubDate.ToLocalTime().ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
            }
            set
            {
                PubDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(value);
            }
        }

        [DataMember(Name = "Duration", Order = 8)]
        public int Duration
        {
            get;
            set;
        }

        [DataMember(Name = "SharingUrl", Order = 9)]
        public string SharingUrl
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Wraps a single VideoItemContract after Technik. A Video left null is written as a nil
    /// element.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Video", Namespace = "http://velmenix.ru")]
    public class VideoContract
    {
        public VideoContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        [DataMember(Name = "Video", Order = 2)]
        public VideoItemContract Video
        {
            get;
            set;
        }
    }



    /// <summary>
    /// Paged video response: Technik, then the list, then PageSize. Like SearchDocumentsContract,
    /// it sends PageSize next to the list without checking it against the list's length.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Videos", Namespace = "http://velmenix.ru")]
    public class VideosContract
    {
        public VideosContract()
        {
        }

        // обязательное дополнение всех методов Tablet
        [DataMember(Name = "Technik", Order = 1)]
        public TechContract Technik
        {
            get;
            set;
        }



        [DataMember(Name = "Videos", Order = 2)]
        public List<VideoItemContract> Videos
        {
            get;
            set;
        }

        [DataMember(Name = "PageSize", Order = 3)]
        public int PageSize
        {
            get;
            set;
        }
    }
}
