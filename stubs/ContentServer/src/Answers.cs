// Replacement of the Velmenix content web service (ITabletService, in FenviNia), written for this project.
// Builds the FenviNia answer contracts from the data file: settings, nodes, lists with paging, documents, search, the ad scheme.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using FenviNia.DataContracts;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.ContentService
{
    /// <summary>Thrown by an answer builder for a missing object or a bad parameter; the server answers it as a Technik error.</summary>
    public class ContentErrorException : Exception
    {
        public int Id; public string Type;
        public ContentErrorException(int id, string type, string message) : base(message) { Id = id; Type = type; }
        public static ContentErrorException NotFound(string what) { return new ContentErrorException(404, "ObjectNotFound", what + " not found"); }
        public static ContentErrorException Invalid(string what) { return new ContentErrorException(400, "InvalidParameter", what); }
    }

    /// <summary>A page request: the first page, before an id, before a date, or before both.</summary>
    public class PageCursor
    {
        public string BeforeId;
        public DateTime? BeforeDate;
        public static readonly PageCursor First = new PageCursor();
    }

    internal class Answers
    {
        readonly ContentData data;
        public Answers(ContentData data) { this.data = data; }

        public static TechContract Tech(string changeId, int statPage = 0)
        {
            return new TechContract { ServerInfo = new ServerInfoContract { Version = "1.0", LastChangeId = changeId, StatPage = statPage }, Errors = new List<ErrorContract>() };
        }

        static int ParseInt(string raw, string what)
        {
            int value;
            if (raw == null || !int.TryParse(raw.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                throw ContentErrorException.Invalid(what + " is not a number: '" + raw + "'");
            return value;
        }

        int RegionId(string raw)
        {
            int id = ParseInt(raw, "region");
            if (id == 0) id = DefaultRegionId;
            if (data.Region(id) == null) throw ContentErrorException.NotFound("Region " + id);
            return id;
        }

        int DefaultRegionId { get { var t = data.Settings["DefaultRegionId"]; return t != null ? (int)t : (data.Regions.Count > 0 ? data.Regions[0].Id : 1); } }

        // ---- paging -------------------------------------------------------------------------------------

        static int CompareIds(string a, string b)
        {
            long x, y;
            if (long.TryParse(a, out x) && long.TryParse(b, out y)) return x.CompareTo(y);
            return string.CompareOrdinal(a, b);
        }

        /// <summary>Newest first (date, then id, descending); the page after the cursor; at most pageSize items.</summary>
        public static List<T> Page<T>(IEnumerable<T> items, Func<T, DateTime> date, Func<T, string> id, PageCursor cursor, int pageSize)
        {
            var ordered = items.OrderByDescending(date).ThenByDescending(id, Comparer<string>.Create(CompareIds)).ToList();
            IEnumerable<T> rest = ordered;
            if (cursor.BeforeDate.HasValue && cursor.BeforeId != null)
            {
                DateTime d = cursor.BeforeDate.Value;
                rest = ordered.Where(i => date(i) < d || (date(i) == d && CompareIds(id(i), cursor.BeforeId) < 0));
            }
            else if (cursor.BeforeDate.HasValue)
            {
                rest = ordered.Where(i => date(i) < cursor.BeforeDate.Value);
            }
            else if (cursor.BeforeId != null)
            {
                int index = ordered.FindIndex(i => id(i) == cursor.BeforeId);
                rest = index >= 0 ? ordered.Skip(index + 1) : ordered.Where(i => CompareIds(id(i), cursor.BeforeId) < 0);
            }
            return rest.Take(pageSize).ToList();
        }

        // ---- settings, nodes ----------------------------------------------------------------------------

        public SettingsContract Settings()
        {
            var s = data.Settings.ToObject<SettingsContract>();
            s.Technik = Tech(data.ContentChangeId);
            s.Regions = data.Regions.OrderBy(r => r.Order).Select(r => new RegionContract { Id = r.Id, Name = r.Name, ParentId = r.ParentId, Order = r.Order }).ToList();
            s.Publishings = data.Publishings.Select(p => new PublishingContract { Id = p.Id, Name = p.Name, Color = p.Color, Image = p.Image, Periodical = p.Periodical }).ToList();
            return s;
        }

        public static NodeContract NodeContract(NodeData n)
        {
            if (n == null) return null;
            return new NodeContract
            {
                Id = n.Id, ParentId = n.ParentId, Name = n.Name, Template = n.Template, Order = n.Order, Color = n.Color,
                BackgroundColor = n.BackgroundColor, PublishingId = n.PublishingId, More = false
            };
        }

        NodeData RequireNode(string id)
        {
            var node = data.Node(id);
            if (node == null) throw ContentErrorException.NotFound("Node '" + id + "'");
            return node;
        }

        /// <summary>Root nodes of the region, news node first.</summary>
        public NodesContract RootNodes(string regionRaw)
        {
            int region = RegionId(regionRaw);
            var roots = data.Nodes.Where(n => n.ParentId == null && data.NodeInRegion(n.Id, region))
                .OrderBy(n => n.Template == "news" ? 0 : 1).ThenBy(n => n.Order).ToList();
            return new NodesContract { Technik = Tech(data.ContentChangeId), Nodes = roots.Select(NodeContract).ToList() };
        }

        // ---- documents ----------------------------------------------------------------------------------

        string PaymentStatus(DocumentData d)
        {
            if (!string.IsNullOrEmpty(d.PaymentStatus)) return d.PaymentStatus;
            var issue = data.Issue(d.IssueId);
            return issue != null && !string.IsNullOrEmpty(issue.PaymentStatus) ? issue.PaymentStatus : "free";
        }

        int StatPage(DocumentData d)
        {
            if (d.StatPage != 0) return d.StatPage;
            var node = data.Node(d.NodeId);
            return node != null ? node.StatPage : 0;
        }

        public ShortDocumentItemContract ShortDocument(DocumentData d)
        {
            var issue = data.Issue(d.IssueId);
            var node = data.Node(d.NodeId);
            return new ShortDocumentItemContract
            {
                Id = d.Id, UniqueId = "doc-" + d.Id, Type = d.Type, Title = d.Title, Subtitle = d.Subtitle, Description = d.Description,
                PublishingId = issue != null ? issue.PublishingId : (node != null ? node.PublishingId : 0),
                IssueNumber = issue != null ? issue.Number : "0",
                PubDate = d.Date, Url = "{base}/share/document/" + d.Id, NodeId = d.NodeId,
                Thumbnail1x1 = d.Thumbnail, Thumbnail2x1 = d.Thumbnail, Thumbnail2x2 = d.Thumbnail, Thumbnail2x1Resolution = "8x8",
                TileLandscape = new Tile { X = 0, Y = 0, Width = 1, Height = 1 }, TilePortrait = new Tile { X = 0, Y = 0, Width = 1, Height = 1 }
            };
        }

        public GalleryItemContract GalleryItem(GalleryData g)
        {
            return new GalleryItemContract
            {
                Id = g.Id, Hidden = false, Title = g.Title, Subtitle = g.Subtitle, PubDate = g.Date, ThumbnailList = g.Thumbnail, ThumbnailDocument = g.Thumbnail,
                Owner = g.Owner, SharingUrl = "{base}/share/gallery/" + g.Id,
                Photos = g.Photos.Select(p => new PhotoContract { Id = p.Id, Owner = p.Owner, Comment = p.Comment, Url = p.Url, Thumbnail = p.Thumbnail }).ToList()
            };
        }

        public static VideoItemContract VideoItem(VideoData v)
        {
            return new VideoItemContract { Id = v.Id, Type = v.Type, Title = v.Title, Thumbnail = v.Thumbnail, Url = v.Url, PubDate = v.Date, Duration = v.Duration, SharingUrl = "{base}/share/video/" + v.Id };
        }

        public static AudioItemContract AudioItem(AudioData a)
        {
            return new AudioItemContract { Id = a.Id, Title = a.Title, Url = a.Url, Duration = a.Duration, Photo = a.Photo };
        }

        public DocumentContract Document(string idRaw)
        {
            int id = ParseInt(idRaw, "document id");
            var d = data.Document(id);
            if (d == null) throw ContentErrorException.NotFound("Document " + id);
            var issue = data.Issue(d.IssueId);
            var issueNode = issue != null ? data.Node(issue.NodeId) : null;
            var gallery = data.Gallery(d.GalleryId);
            var related = data.Documents.Where(o => o.NodeId == d.NodeId && o.Id != d.Id).OrderByDescending(o => o.Date).Take(2).Select(ShortDocument).ToArray();
            var shortDoc = ShortDocument(d);
            var item = new DocumentItemContract
            {
                Id = d.Id, UniqueId = shortDoc.UniqueId, Type = d.Type, Title = d.Title, Subtitle = d.Subtitle, Description = d.Description,
                PublishingId = shortDoc.PublishingId, IssueNumber = shortDoc.IssueNumber, PubDate = d.Date, Url = shortDoc.Url,
                Thumbnail1x1 = d.Thumbnail,
                Themes = new DocumentThemes { Nodes = new List<NodeContract> { NodeContract(data.Node(d.NodeId)) }.Where(n => n != null).ToList(), ShortDocuments = related.ToList() },
                RelatedDocuments = related,
                FullText = d.Text,
                Gallery = gallery != null ? GalleryItem(gallery) : null,
                StatPage = StatPage(d),
                Videos = d.Videos.Select(data.Video).Where(v => v != null).Select(VideoItem).ToList(),
                Audios = d.Audios.Select(data.Audio).Where(a => a != null).Select(AudioItem).ToList(),
                IssueNodeId = issue != null ? issue.NodeId : null,
                IssueId = issue != null ? issue.Id : 0,
                IssueNodeTemplate = issueNode != null ? issueNode.Template : null,
                PaymentStatus = PaymentStatus(d),
                SharingUrl = shortDoc.Url,
                Subscriptions = issue != null ? Subscriptions(issue.PublishingId) : new List<SubscriptionContract>()
            };
            return new DocumentContract
            {
                Technik = Tech(data.ContentChangeId, item.StatPage), Document = item,
                PaidStatus = new PaidDocumentStatus { AllowAccess = item.PaymentStatus == "free", ShowWarning = false }
            };
        }

        // ---- lists of a node ----------------------------------------------------------------------------

        public ShortDocumentsContract News(string nodeId, PageCursor cursor)
        {
            var node = RequireNode(nodeId);
            var docs = Page(data.Documents.Where(d => d.NodeId == node.Id), d => d.Date, d => d.Id.ToString(CultureInfo.InvariantCulture), cursor, data.PageSize);
            return new ShortDocumentsContract { Technik = Tech(data.ContentChangeId, node.StatPage), ShortDocuments = docs.Select(ShortDocument).ToList() };
        }

        /// <summary>`/{node}`: the answer depends on the node's template.</summary>
        public object NodeAnswer(string nodeId, PageCursor cursor, ISet<int> boughtIssues)
        {
            var node = RequireNode(nodeId);
            switch ((node.Template ?? "").ToLowerInvariant())
            {
                case "publishing": return Publishing(node, cursor, boughtIssues);
                case "galleries": return Galleries(node, cursor);
                case "videos": return Videos(node, cursor);
                default: return Materials(node, cursor, boughtIssues);
            }
        }

        GroupedDocumentsContract Materials(NodeData node, PageCursor cursor, ISet<int> boughtIssues)
        {
            var subtree = data.Subtree(node.Id);
            var docs = Page(data.Documents.Where(d => subtree.Contains(d.NodeId)), d => d.Date, d => d.Id.ToString(CultureInfo.InvariantCulture), cursor, data.PageSize);
            var answer = new GroupedDocumentsContract
            {
                Technik = Tech(data.ContentChangeId, node.StatPage),
                Nodes = data.Nodes.Where(n => n.ParentId == node.Id).OrderBy(n => n.Order).Select(NodeContract).ToList(),
                ShortDocuments = docs.Select(ShortDocument).ToList(),
                PageSize = data.PageSize,
                PublishingId = node.PublishingId,
                ParentNode = NodeContract(node.ParentId != null ? data.Node(node.ParentId) : null)
            };
            var issue = data.Issues.FirstOrDefault(i => i.NodeId == node.Id);
            if (issue != null)
            {
                answer.PublishingId = issue.PublishingId;
                answer.IssueId = issue.Id;
                answer.IssueNumber = issue.Number;
                answer.IssuePrice = issue.Price;
                answer.IssuePaymentStatus = issue.PaymentStatus;
                answer.IssuePurchaseId = issue.PurchaseId;
                answer.Bought = boughtIssues.Contains(issue.Id);
            }
            return answer;
        }

        List<SubscriptionContract> Subscriptions(int publishingId)
        {
            var p = data.Publishing(publishingId);
            if (p == null) return new List<SubscriptionContract>();
            return p.Subscriptions.Select(s => new SubscriptionContract { Id = s.Id, PurchaseId = s.PurchaseId, Name = s.Name, Description = s.Description, Image = s.Image, Duration = s.Duration, Price = s.Price }).ToList();
        }

        IssuesAndSubscriptionsContract Publishing(NodeData node, PageCursor cursor, ISet<int> boughtIssues)
        {
            var issues = Page(data.Issues.Where(i => i.PublishingId == node.PublishingId), i => i.Date, i => i.Id.ToString(CultureInfo.InvariantCulture), cursor, data.PageSize);
            var publishing = data.Publishing(node.PublishingId);
            return new IssuesAndSubscriptionsContract
            {
                Technik = Tech(data.ContentChangeId, node.StatPage),
                Issues = issues.Select(i => new IssueContract
                {
                    Id = i.Id, Thumbnail = i.Thumbnail, Node = NodeContract(data.Node(i.NodeId)), Number = i.Number, PubDate = i.Date, IntervalName = i.IntervalName,
                    PaymentStatus = i.PaymentStatus, Price = i.Price, PurchaseId = i.PurchaseId, Bought = boughtIssues.Contains(i.Id), DownloadPercent = 0
                }).ToList(),
                Subscriptions = Subscriptions(node.PublishingId),
                PublishingId = node.PublishingId,
                SubscriptionImage = publishing != null ? publishing.SubscriptionImage : null
            };
        }

        GalleriesContract Galleries(NodeData node, PageCursor cursor)
        {
            var subtree = data.Subtree(node.Id);
            var galleries = Page(data.Galleries.Where(g => subtree.Contains(g.NodeId)), g => g.Date, g => g.Id.ToString(CultureInfo.InvariantCulture), cursor, data.PageSize);
            return new GalleriesContract { Technik = Tech(data.ContentChangeId, node.StatPage), Galleries = galleries.Select(GalleryItem).ToList(), PageSize = data.PageSize };
        }

        VideosContract Videos(NodeData node, PageCursor cursor)
        {
            var subtree = data.Subtree(node.Id);
            var videos = Page(data.Videos.Where(v => subtree.Contains(v.NodeId)), v => v.Date, v => v.Id, cursor, data.PageSize);
            return new VideosContract { Technik = Tech(data.ContentChangeId, node.StatPage), Videos = videos.Select(VideoItem).ToList(), PageSize = data.PageSize };
        }

        // ---- single objects -----------------------------------------------------------------------------

        public GalleryContract Gallery(string idRaw)
        {
            int id = ParseInt(idRaw, "gallery id");
            var g = data.Gallery(id);
            if (g == null) throw ContentErrorException.NotFound("Gallery " + id);
            var node = data.Node(g.NodeId);
            return new GalleryContract { Technik = Tech(data.ContentChangeId, node != null ? node.StatPage : 0), Gallery = GalleryItem(g) };
        }

        public VideoContract Video(string id)
        {
            var v = data.Video(id);
            if (v == null) throw ContentErrorException.NotFound("Video '" + id + "'");
            var node = data.Node(v.NodeId);
            return new VideoContract { Technik = Tech(data.ContentChangeId, node != null ? node.StatPage : 0), Video = VideoItem(v) };
        }

        public AudioContract Audio(string idRaw)
        {
            int id = ParseInt(idRaw, "audio id");
            var a = data.Audio(id);
            if (a == null) throw ContentErrorException.NotFound("Audio " + id);
            return new AudioContract { Technik = Tech(data.ContentChangeId), Audio = AudioItem(a) };
        }

        public SubscriptionsContract SubscriptionsByPublishing(string idRaw)
        {
            int id = ParseInt(idRaw, "publishing id");
            if (data.Publishing(id) == null) throw ContentErrorException.NotFound("Publishing " + id);
            return new SubscriptionsContract { Technik = Tech(data.ContentChangeId), Subscriptions = Subscriptions(id) };
        }

        // ---- search -------------------------------------------------------------------------------------

        /// <summary>Id of a search group: "search.{nodeId}.{query in base64url}", so that "more" knows the node and the query
        /// (only URL-safe characters: Mono's WCF client puts the path value into the URL unescaped).</summary>
        public static string SearchNodeId(string nodeId, string query)
        {
            return "search." + nodeId + "." + Convert.ToBase64String(Encoding.UTF8.GetBytes(query ?? "")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public static bool TryParseSearchNodeId(string id, out string nodeId, out string query)
        {
            nodeId = query = null;
            if (id == null || !id.StartsWith("search.", StringComparison.Ordinal)) return false;
            int last = id.LastIndexOf('.');
            if (last <= "search.".Length) return false;
            nodeId = id.Substring("search.".Length, last - "search.".Length);
            string b64 = id.Substring(last + 1).Replace('-', '+').Replace('_', '/');
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            try { query = Encoding.UTF8.GetString(Convert.FromBase64String(b64)); }
            catch (FormatException) { return false; }
            return true;
        }

        static DateTime? PeriodStart(string period, DateTime now)
        {
            switch ((period ?? "").Trim().ToLowerInvariant())
            {
                case "day": return now.AddDays(-1);
                case "week": return now.AddDays(-7);
                case "month": return now.AddMonths(-1);
                case "year": return now.AddYears(-1);
                default: return null; // every date
            }
        }

        static string StripTags(string html) { return html == null ? "" : Regex.Replace(html, "<[^>]*>", " "); }

        static string Highlight(DocumentData d, string query)
        {
            foreach (var text in new[] { d.Title, d.Description, StripTags(d.Text) })
            {
                int at = (text ?? "").IndexOf(query, StringComparison.OrdinalIgnoreCase);
                if (at < 0) continue;
                int from = Math.Max(0, at - 30), to = Math.Min(text.Length, at + query.Length + 30);
                return text.Substring(from, at - from) + "<b>" + text.Substring(at, query.Length) + "</b>" + text.Substring(at + query.Length, to - at - query.Length);
            }
            return d.Description;
        }

        /// <summary>Documents matching the query (title, subtitle, description, text; case-insensitive) within the period and region, newest first.</summary>
        List<DocumentData> Matches(string query, string period, string regionRaw)
        {
            if (string.IsNullOrWhiteSpace(query)) throw ContentErrorException.Invalid("The search query is empty");
            query = query.Trim();
            DateTime? from = PeriodStart(period, DateTime.UtcNow);
            int region = 0;
            if (!string.IsNullOrEmpty(regionRaw)) int.TryParse(regionRaw, out region);
            bool filterRegion = region > 0 && data.Region(region) != null;
            return data.Documents
                .Where(d => (d.Title ?? "").IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0
                    || (d.Subtitle ?? "").IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0
                    || (d.Description ?? "").IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0
                    || StripTags(d.Text).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(d => !from.HasValue || d.Date >= from.Value)
                .Where(d => !filterRegion || data.NodeInRegion(d.NodeId, region))
                .OrderByDescending(d => d.Date).ThenByDescending(d => d.Id).ToList();
        }

        SearchDocumentContract SearchDocument(DocumentData d, string searchNodeId, int order, string query)
        {
            var s = ShortDocument(d);
            return new SearchDocumentContract
            {
                Id = d.Id, UniqueId = s.UniqueId, Type = d.Type, Title = d.Title, Subtitle = d.Subtitle, Description = d.Description,
                PublishingId = s.PublishingId, IssueNumber = s.IssueNumber, PubDate = d.Date, Url = s.Url,
                NodeId = searchNodeId, Order = order, TileSize = "1x1", Thumbnail = d.Thumbnail, SplashThumbnail = d.Thumbnail,
                Highlight = Highlight(d, query),
                Videos = d.Videos.Select(data.Video).Where(v => v != null).Select(VideoItem).ToList(),
                Audios = d.Audios.Select(data.Audio).Where(a => a != null).Select(AudioItem).ToList()
            };
        }

        SearchNodeContract SearchNode(NodeData node, string query, int count, int shownUpTo)
        {
            return new SearchNodeContract
            {
                Id = SearchNodeId(node.Id, query), ParentId = node.ParentId, Name = node.Name, Template = node.Template, Order = node.Order,
                Color = node.Color, BackgroundColor = node.BackgroundColor, Count = count, More = count > shownUpTo
            };
        }

        static int Offset(string raw)
        {
            int offset;
            return int.TryParse(raw, out offset) && offset > 0 ? offset : 0;
        }

        /// <summary>First page: one group per node holding matches, each with its Count and its first documents.</summary>
        public SearchDocumentsContract SearchFirst(string query, string offsetRaw, string period, string regionRaw)
        {
            int offset = Offset(offsetRaw);
            var answer = new SearchDocumentsContract { Technik = Tech(data.ContentChangeId), Nodes = new List<SearchNodeContract>(), Documents = new List<SearchDocumentContract>(), PageSize = data.PageSize };
            var groups = Matches(query, period, regionRaw).GroupBy(d => d.NodeId)
                .Select(g => new { Node = data.Node(g.Key), Docs = g.ToList() }).Where(g => g.Node != null)
                .OrderBy(g => g.Node.Template == "news" ? 0 : 1).ThenBy(g => g.Node.Order).ToList();
            foreach (var g in groups)
            {
                var node = SearchNode(g.Node, query.Trim(), g.Docs.Count, offset + data.PageSize);
                answer.Nodes.Add(node);
                int order = offset;
                foreach (var d in g.Docs.Skip(offset).Take(data.PageSize))
                    answer.Documents.Add(SearchDocument(d, node.Id, order++, query.Trim()));
            }
            return answer;
        }

        /// <summary>More of one group: the path value is a SearchNodeContract.Id of a first answer.</summary>
        public SearchDocumentsContract SearchMore(string searchNodeId, string offsetRaw, string regionRaw, string period)
        {
            string nodeId, query;
            if (!TryParseSearchNodeId(searchNodeId, out nodeId, out query)) throw ContentErrorException.Invalid("Not a search node id: '" + searchNodeId + "'");
            var node = RequireNode(nodeId);
            int offset = Offset(offsetRaw);
            var docs = Matches(query, period, regionRaw).Where(d => d.NodeId == nodeId).ToList();
            var group = SearchNode(node, query, docs.Count, offset + data.PageSize);
            int order = offset;
            return new SearchDocumentsContract
            {
                Technik = Tech(data.ContentChangeId),
                Nodes = new List<SearchNodeContract> { group },
                Documents = docs.Skip(offset).Take(data.PageSize).Select(d => SearchDocument(d, group.Id, order++, query)).ToList(),
                PageSize = data.PageSize
            };
        }

        // ---- ad scheme ----------------------------------------------------------------------------------

        public static readonly string[] BannerLists = { "Bottom", "BottomPixel", "Promo", "PromoPixel", "FullScreen", "FullScreenPixel", "Document", "DocumentPixel", "List", "ListPixel" };

        public AdContract Ad(string regionRaw, string statisticUrl)
        {
            int region = RegionId(regionRaw);
            var lists = BannerLists.ToDictionary(l => l, l => new List<BannerContract>(), StringComparer.OrdinalIgnoreCase);
            foreach (var b in data.Banners)
            {
                if (b.Regions != null && b.Regions.Count > 0 && !b.Regions.Contains(region)) continue;
                List<BannerContract> list;
                if (b.List == null || !lists.TryGetValue(b.List, out list)) continue;
                list.Add(new BannerContract
                {
                    Id = b.Id, PlatformId = b.PlatformId, FrequencyTargetingPeriod = b.FrequencyTargetingPeriod, FrequencyTargetingCount = b.FrequencyTargetingCount,
                    ShowForBanner = b.ShowForBanner, UserTargeting = string.IsNullOrEmpty(b.UserTargeting) ? "0" : b.UserTargeting,
                    ShowBannerBeginDate = b.BeginDate, ShowBannerEndDate = b.EndDate, SmallBody = b.SmallBody ?? "", BigBody = b.BigBody ?? "",
                    ShiftEveryTime = b.ShiftEveryTime, Duration = b.Duration, Closeable = b.Closeable
                });
            }
            return new AdContract
            {
                Technik = Tech(data.AdChangeId),
                Ad = new AdItemContract
                {
                    Statistic = statisticUrl,
                    Bottom = lists["Bottom"], BottomPixel = lists["BottomPixel"], Promo = lists["Promo"], PromoPixel = lists["PromoPixel"],
                    FullScreen = lists["FullScreen"], FullScreenPixel = lists["FullScreenPixel"], Document = lists["Document"], DocumentPixel = lists["DocumentPixel"],
                    List = lists["List"], ListPixel = lists["ListPixel"]
                }
            };
        }
    }
}
