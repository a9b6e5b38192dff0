// Replacement of the Velmenix content web service (ITabletService, in FenviNia), written for this project.
// The HTTP side: HttpListener on 127.0.0.1, routing of every ITabletService route (after any ".svc" service prefix),
// the lastchangeid header, purchases per user, statistics and device tokens, static pictures and banner bodies.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using FenviNia.DataContracts;
using FenviNia.DataContracts.Tablet;
using Newtonsoft.Json;

namespace Velmenix.ContentService
{
    /// <summary>A small working replacement of the content web service. Start it, point the client at <see cref="BaseUrl"/>
    /// (VELMENIX_SERVICE_URL), read what it received. Thread-safe.</summary>
    public class ContentServer : IDisposable
    {
        readonly object sync = new object();
        readonly ContentData data;
        readonly Answers answers;
        readonly string dataDir;
        readonly Dictionary<int, UserData> users = new Dictionary<int, UserData>();
        readonly List<ReceivedRequest> requests = new List<ReceivedRequest>();
        readonly List<StatisticContract> statistics = new List<StatisticContract>();
        readonly List<string> deviceTokens = new List<string>();
        readonly List<PurchaseContract> buyPosts = new List<PurchaseContract>();
        readonly List<TransactionsReceiptsContract> lostReceipts = new List<TransactionsReceiptsContract>();
        HttpListener listener;
        Thread loop;

        /// <summary>data/content.json next to this assembly (its original folder when a test runner shadow-copies it).</summary>
        public static string DefaultDataFile
        {
            get
            {
                var assembly = typeof(ContentServer).Assembly;
                var folders = new List<string> { Path.GetDirectoryName(assembly.Location), AppDomain.CurrentDomain.BaseDirectory };
                try { folders.Insert(1, Path.GetDirectoryName(new Uri(assembly.CodeBase).LocalPath)); } catch (Exception) { }
                var files = folders.Where(f => !string.IsNullOrEmpty(f)).Select(f => Path.Combine(f, "data", "content.json")).ToList();
                return files.FirstOrDefault(File.Exists) ?? files[0];
            }
        }

        public ContentServer() : this(DefaultDataFile) { }

        /// <summary>Loads the data file (pictures and banner bodies are served from the folders beside it).</summary>
        public ContentServer(string dataFile)
        {
            DataFile = Path.GetFullPath(dataFile);
            dataDir = Path.GetDirectoryName(DataFile);
            data = ContentData.Load(DataFile);
            answers = new Answers(data);
            foreach (var u in data.Users) users[u.Id] = u;
        }

        public string DataFile { get; private set; }
        /// <summary>The loaded data (read it, do not change it while the server runs).</summary>
        public ContentData Data { get { return data; } }
        public int Port { get; private set; }
        /// <summary>http://127.0.0.1:PORT (the value for VELMENIX_SERVICE_URL).</summary>
        public string BaseUrl { get { return "http://127.0.0.1:" + Port; } }
        /// <summary>The service address the phone client uses once VELMENIX_SERVICE_URL points here.</summary>
        public string ServiceUrl { get { return BaseUrl + "/services/android-phone.svc"; } }
        /// <summary>The statistics address given in the ad scheme (AdItemContract.Statistic).</summary>
        public string StatisticsUrl { get { return BaseUrl + "/statistics"; } }
        public bool IsRunning { get { return listener != null; } }

        /// <summary>The content's current change id (set it to simulate changed content).</summary>
        public string ContentChangeId { get { lock (sync) return data.ContentChangeId; } set { lock (sync) data.ContentChangeId = value; } }
        /// <summary>The ad scheme's own change id.</summary>
        public string AdChangeId { get { lock (sync) return data.AdChangeId; } set { lock (sync) data.AdChangeId = value; } }

        // ---- start, stop --------------------------------------------------------------------------------

        /// <summary>Listens on 127.0.0.1:port; 0 takes a free port.</summary>
        public void Start(int port = 0)
        {
            if (listener != null) throw new InvalidOperationException("The server is already running");
            for (int attempt = 0; ; attempt++)
            {
                int p = port != 0 ? port : FreePort();
                var l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + p + "/");
                try { l.Start(); }
                catch (Exception) when (port == 0 && attempt < 10) { l.Close(); continue; }
                listener = l;
                Port = p;
                break;
            }
            var started = listener;
            loop = new Thread(() => Loop(started)) { IsBackground = true, Name = "ContentServer " + Port };
            loop.Start();
        }

        static int FreePort()
        {
            var t = new TcpListener(IPAddress.Loopback, 0);
            t.Start();
            int port = ((IPEndPoint)t.LocalEndpoint).Port;
            t.Stop();
            return port;
        }

        public void Stop()
        {
            var l = listener;
            if (l == null) return;
            listener = null;
            try { l.Stop(); l.Close(); } catch (Exception) { }
            if (loop != null && loop != Thread.CurrentThread) loop.Join(2000);
            loop = null;
        }

        public void Dispose() { Stop(); }

        void Loop(HttpListener l)
        {
            while (listener == l)
            {
                HttpListenerContext context;
                try { context = l.GetContext(); }
                catch (Exception) { break; }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        // ---- what the server received -------------------------------------------------------------------

        public IList<ReceivedRequest> Requests { get { lock (sync) return requests.ToList(); } }
        /// <summary>The requests answered as this operation (see <see cref="ReceivedRequest.Route"/>).</summary>
        public IList<ReceivedRequest> RequestsTo(string route) { lock (sync) return requests.Where(r => string.Equals(r.Route, route, StringComparison.OrdinalIgnoreCase)).ToList(); }
        public void ClearRequests() { lock (sync) requests.Clear(); }
        /// <summary>Statistics posts, parsed.</summary>
        public IList<StatisticContract> StatisticsPosts { get { lock (sync) return statistics.ToList(); } }
        /// <summary>The sum of the Count of every event posted.</summary>
        public int StatisticsEventCount { get { lock (sync) return statistics.Where(s => s.Events != null).SelectMany(s => s.Events).Sum(e => e.Count); } }
        public IList<string> DeviceTokens { get { lock (sync) return deviceTokens.ToList(); } }
        /// <summary>The bodies of POST /buy, parsed.</summary>
        public IList<PurchaseContract> BuyPosts { get { lock (sync) return buyPosts.ToList(); } }
        /// <summary>The bodies of POST /BuyLost, parsed.</summary>
        public IList<TransactionsReceiptsContract> LostReceipts { get { lock (sync) return lostReceipts.ToList(); } }
        public IList<int> UserIds { get { lock (sync) return users.Keys.OrderBy(k => k).ToList(); } }
        /// <summary>The issues a user owns (bought issues, and every issue of a subscribed publishing).</summary>
        public IList<int> IssuesOf(int userId) { lock (sync) return BoughtIssues(userId).OrderBy(i => i).ToList(); }
        public IList<PurchaseData> PurchasesOf(int userId)
        {
            lock (sync) { UserData u; return users.TryGetValue(userId, out u) ? u.Purchases.ToList() : new List<PurchaseData>(); }
        }

        // ---- handling -----------------------------------------------------------------------------------

        class Answer
        {
            public int Status = 200;
            public string ContentType = "application/json; charset=utf-8";
            public byte[] Body;
            public string Route = "Unknown";
        }

        void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var record = new ReceivedRequest { Time = DateTime.UtcNow, Method = request.HttpMethod, RawUrl = request.RawUrl };
            foreach (string name in request.Headers.AllKeys) record.Headers[name] = request.Headers[name];
            Answer answer;
            try
            {
                if (request.HasEntityBody)
                    using (var reader = new StreamReader(request.InputStream, Encoding.UTF8)) record.Body = reader.ReadToEnd();
                answer = Dispatch(record);
            }
            catch (Exception e)
            {
                answer = new Answer { Status = 500, Body = Encoding.UTF8.GetBytes(JsonError(500, "ServerError", e.GetType().Name + ": " + e.Message)) };
            }
            record.Route = answer.Route;
            record.StatusCode = answer.Status;
            lock (sync) requests.Add(record);
            try
            {
                var response = context.Response;
                response.StatusCode = answer.Status;
                response.ContentType = answer.ContentType;
                response.ContentLength64 = answer.Body.Length;
                if (request.HttpMethod != "HEAD") response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
                response.Close();
            }
            catch (Exception) { /* the client went away */ }
        }

        static string Unescape(string s) { return Uri.UnescapeDataString(s); }

        /// <summary>Query values by the route's own keys. Mono's WCF client does not escape '&' inside a value, so a piece that does
        /// not start with one of the keys belongs to the value before it.</summary>
        static Dictionary<string, string> ParseQuery(string query, params string[] keys)
        {
            var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string last = null;
            foreach (var piece in (query ?? "").Split('&'))
            {
                int eq = piece.IndexOf('=');
                string key = eq > 0 ? Unescape(piece.Substring(0, eq)) : null;
                if (key != null && keys.Contains(key, StringComparer.OrdinalIgnoreCase) && !result.ContainsKey(key))
                {
                    result[key] = piece.Substring(eq + 1);
                    last = key;
                }
                else if (last != null) result[last] += "&" + piece;
            }
            return result.ToDictionary(p => p.Key, p => Unescape(p.Value), StringComparer.OrdinalIgnoreCase);
        }

        Answer Dispatch(ReceivedRequest r)
        {
            string raw = r.RawUrl ?? "/";
            int q = raw.IndexOf('?');
            string rawPath = q >= 0 ? raw.Substring(0, q) : raw;
            r.Query = q >= 0 ? raw.Substring(q + 1) : "";
            r.Path = Unescape(rawPath);
            var rawSegments = rawPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // the service prefix: everything up to a segment ending in ".svc" (e.g. /services/android-phone.svc)
            int svc = rawSegments.FindIndex(s => s.EndsWith(".svc", StringComparison.OrdinalIgnoreCase));
            if (svc >= 0) rawSegments = rawSegments.Skip(svc + 1).ToList();
            else
            {
                var file = StaticFile(rawSegments);
                if (file != null) return file;
            }
            var seg = rawSegments.Select(Unescape).ToList();
            string first = seg.Count > 0 ? seg[0].ToLowerInvariant() : "";
            bool post = r.Method == "POST";
            string lastChangeId = r.Header("lastchangeid");
            var qs = ParseQuery(r.Query, "beforeDateTime", "beforeId", "query", "offset", "period", "region");

            if (seg.Count == 0) return NotFound(r);
            if (post)
            {
                if (seg.Count == 1 && first == "buy") return Posted("Buy", r, (PurchaseContract p) => Buy(p));
                if (seg.Count == 1 && first == "getuseridfull") return Posted("GetUserIDFull", r, (TransactionsContract t) => GetUserIdFull(t));
                if (seg.Count == 1 && first == "buylost") return Posted("BuyLost", r, (TransactionsReceiptsContract t) => BuyLost(t));
                if (seg[seg.Count - 1].Equals("statistics", StringComparison.OrdinalIgnoreCase)) return PostStatistics(r);
                return NotFound(r);
            }
            if (seg.Count == 1)
            {
                switch (first)
                {
                    case "settings": return Content("Settings", typeof(SettingsContract), lastChangeId, data.ContentChangeId, () => answers.Settings());
                    case "checksum": return CheckSum(lastChangeId);
                    case "search": return Content("SearchFirst", typeof(SearchDocumentsContract), null, null, () => answers.SearchFirst(Get(qs, "query"), Get(qs, "offset"), Get(qs, "period"), Get(qs, "region")));
                }
                // `/{searchQuery}&offset={offset}&region={region}&period={period}`: no '?', the values are in the path
                string rawLast = rawSegments[0];
                int amp = rawLast.IndexOf('&');
                if (amp > 0)
                {
                    var more = ParseQuery(rawLast.Substring(amp + 1), "offset", "region", "period");
                    return Content("SearchMore", typeof(SearchDocumentsContract), null, null,
                        () => answers.SearchMore(Unescape(rawLast.Substring(0, amp)), Get(more, "offset"), Get(more, "region"), Get(more, "period")));
                }
                return NodeRoute(seg[0], Cursor(qs), lastChangeId, r);
            }
            if (first == "passdevicetoken") return PassDeviceToken(string.Join("/", seg.Skip(1)));
            if (seg.Count == 2)
            {
                string arg = seg[1];
                switch (first)
                {
                    case "rootnodes": return Content("RootNodes", typeof(NodesContract), lastChangeId, data.ContentChangeId, () => answers.RootNodes(arg));
                    case "audio": return Content("Audio", typeof(AudioContract), lastChangeId, data.ContentChangeId, () => answers.Audio(arg));
                    case "document": return Content("Document", typeof(DocumentContract), lastChangeId, data.ContentChangeId, () => answers.Document(arg));
                    case "gallery": return Content("Gallery", typeof(GalleryContract), lastChangeId, data.ContentChangeId, () => answers.Gallery(arg));
                    case "video": return Content("Video", typeof(VideoContract), lastChangeId, data.ContentChangeId, () => answers.Video(arg));
                    case "subscriptionsbypublishing": return Content("SubscriptionsByPublishing", typeof(SubscriptionsContract), lastChangeId, data.ContentChangeId, () => answers.SubscriptionsByPublishing(arg));
                    case "buyedissues": return Json("BuyedIssues", BuyedIssues(arg));
                    case "getuserid": return Json("GetUserId", GetUserId(arg));
                }
                if (seg[1].Equals("news", StringComparison.OrdinalIgnoreCase))
                    return Content("News", typeof(ShortDocumentsContract), lastChangeId, data.ContentChangeId, () => answers.News(seg[0], Cursor(qs)));
            }
            if (seg.Count == 3 && first == "region" && seg[2].Equals("ad", StringComparison.OrdinalIgnoreCase))
                return Content("Ad", typeof(AdContract), lastChangeId, data.AdChangeId, () => answers.Ad(seg[1], StatisticsUrl));
            return NotFound(r);
        }

        static string Get(Dictionary<string, string> values, string key) { string v; return values.TryGetValue(key, out v) ? v : null; }

        static PageCursor Cursor(Dictionary<string, string> qs)
        {
            var cursor = new PageCursor { BeforeId = Get(qs, "beforeId") };
            if (cursor.BeforeId != null && cursor.BeforeId.Trim().Length == 0) cursor.BeforeId = null;
            string date = Get(qs, "beforeDateTime");
            if (!string.IsNullOrWhiteSpace(date))
            {
                DateTime d;
                if (!DateTime.TryParse(date, System.Globalization.CultureInfo.InvariantCulture,
                        System.Globalization.DateTimeStyles.AssumeUniversal | System.Globalization.DateTimeStyles.AdjustToUniversal, out d))
                    throw ContentErrorException.Invalid("beforeDateTime is not a date (yyyy-MM-ddTHH:mm:ssZ): '" + date + "'");
                cursor.BeforeDate = d;
            }
            return cursor;
        }

        /// <summary>`/{node}` (Materials, Publishing, Galleries, Videos share it): told apart by the node's template.</summary>
        Answer NodeRoute(string nodeId, PageCursor cursor, string lastChangeId, ReceivedRequest r)
        {
            var node = data.Node(nodeId);
            string route; Type type;
            switch (node == null ? "" : (node.Template ?? "").ToLowerInvariant())
            {
                case "publishing": route = "Publishing"; type = typeof(IssuesAndSubscriptionsContract); break;
                case "galleries": route = "Galleries"; type = typeof(GalleriesContract); break;
                case "videos": route = "Videos"; type = typeof(VideosContract); break;
                default: route = node == null ? "Node" : "Materials"; type = typeof(GroupedDocumentsContract); break;
            }
            var bought = new HashSet<int>();
            int userId;
            if (int.TryParse(r.Header("userid"), out userId)) lock (sync) bought = BoughtIssues(userId);
            return Content(route, type, lastChangeId, data.ContentChangeId, () => answers.NodeAnswer(nodeId, cursor, bought));
        }

        /// <summary>A content answer: an error becomes a Technik error (200); the lastchangeid header equal to the current id
        /// leaves only the Technik part.</summary>
        Answer Content(string route, Type type, string lastChangeId, string currentChangeId, Func<object> build)
        {
            object result;
            try
            {
                lock (sync) result = build();
            }
            catch (ContentErrorException e)
            {
                result = WithTech(type, Answers.Tech(currentChangeId ?? data.ContentChangeId));
                TechOf(result).Errors.Add(new ErrorContract { ID = e.Id, Type = e.Type, Message = e.Message });
                return Json(route, result);
            }
            if (currentChangeId != null && lastChangeId != null && lastChangeId == currentChangeId)
                result = WithTech(type, TechOf(result));
            return Json(route, result);
        }

        static PropertyInfo TechProperty(Type type) { return type.GetProperties().First(p => p.PropertyType == typeof(TechContract)); }
        static TechContract TechOf(object answer) { return (TechContract)TechProperty(answer.GetType()).GetValue(answer, null); }
        static object WithTech(Type type, TechContract tech)
        {
            var answer = Activator.CreateInstance(type);
            TechProperty(type).SetValue(answer, tech, null);
            return answer;
        }

        Answer CheckSum(string lastChangeId)
        {
            // CheckSumContract declares "Technik" twice (its own and InformerContract's): DataContractJsonSerializer refuses the
            // type, so it is written by hand: {"Technik":{...},"Value":"..."}.
            string current = data.ContentChangeId;
            var tech = Serialize(Answers.Tech(current));
            string value = null;
            if (lastChangeId != current)
                using (var md5 = System.Security.Cryptography.MD5.Create())
                    value = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(data.Text + current))).Replace("-", "").ToLowerInvariant();
            return new Answer { Route = "CheckSum", Body = Encoding.UTF8.GetBytes("{\"Technik\":" + tech + ",\"Value\":" + (value == null ? "null" : JsonConvert.ToString(value)) + "}") };
        }

        Answer NotFound(ReceivedRequest r)
        {
            return new Answer { Status = 404, Body = Encoding.UTF8.GetBytes(JsonError(404, "NotFound", "No route for " + r.Method + " " + r.Path)) };
        }

        string JsonError(int id, string type, string message)
        {
            var tech = Answers.Tech(data.ContentChangeId);
            tech.Errors.Add(new ErrorContract { ID = id, Type = type, Message = message });
            return Serialize(new InformerContract { Tech = tech });
        }

        // ---- serialization ------------------------------------------------------------------------------

        static readonly ConcurrentDictionary<Type, DataContractJsonSerializer> serializers = new ConcurrentDictionary<Type, DataContractJsonSerializer>();

        /// <summary>As the WCF client reads it: DataContractJsonSerializer, dates as "\/Date(ms)\/", "{base}" replaced by this server's address.</summary>
        string Serialize(object value)
        {
            var serializer = serializers.GetOrAdd(value.GetType(), t => new DataContractJsonSerializer(t));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                return Encoding.UTF8.GetString(stream.ToArray()).Replace("{base}", BaseUrl.Replace("/", "\\/"));
            }
        }

        Answer Json(string route, object value) { return new Answer { Route = route, Body = Encoding.UTF8.GetBytes(Serialize(value)) }; }

        /// <summary>A POST body: JSON as DataContractJsonSerializer writes it (whatever the Content-Type says: Mono's client sends
        /// application/xml), or XML.</summary>
        static T ReadBody<T>(ReceivedRequest r) where T : class
        {
            string body = (r.Body ?? "").Trim();
            if (body.Length == 0) throw ContentErrorException.Invalid("The request has no body");
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(body)))
            {
                XmlObjectSerializer serializer = body.StartsWith("<") ? (XmlObjectSerializer)new DataContractSerializer(typeof(T)) : new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>A POST of a contract: a body it cannot read is answered 400 with a Technik error.</summary>
        Answer Posted<T>(string route, ReceivedRequest r, Func<T, object> handle) where T : class
        {
            T body;
            try { body = ReadBody<T>(r); }
            catch (Exception e) when (e is ContentErrorException || e is SerializationException || e is System.Xml.XmlException)
            {
                return new Answer { Route = route, Status = 400, Body = Encoding.UTF8.GetBytes(JsonError(400, "InvalidParameter", "Cannot read the body: " + e.Message)) };
            }
            return Json(route, handle(body));
        }

        // ---- static files -------------------------------------------------------------------------------

        /// <summary>/pictures/..., /banners/... (any folder beside the data file): the file, or 404 when missing.</summary>
        Answer StaticFile(List<string> rawSegments)
        {
            if (rawSegments.Count < 2) return null;
            var parts = rawSegments.Select(Unescape).ToList();
            if (parts.Any(p => p == ".." || p == "." || p.Contains("\\"))) return null;
            string folder = Path.Combine(dataDir, parts[0]);
            if (!Directory.Exists(folder)) return null;
            string path = Path.Combine(new[] { dataDir }.Concat(parts).ToArray());
            if (!File.Exists(path))
                return new Answer { Route = "File", Status = 404, ContentType = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes("404 Not Found") };
            string ext = Path.GetExtension(path).ToLowerInvariant();
            var answer = new Answer { Route = "File", Body = File.ReadAllBytes(path) };
            switch (ext)
            {
                case ".png": answer.ContentType = "image/png"; break;
                case ".jpg": case ".jpeg": answer.ContentType = "image/jpeg"; break;
                case ".gif": answer.ContentType = "image/gif"; break;
                case ".css": answer.ContentType = "text/css; charset=utf-8"; break;
                case ".html": case ".htm":
                    answer.ContentType = "text/html; charset=utf-8";
                    answer.Body = Encoding.UTF8.GetBytes(Encoding.UTF8.GetString(answer.Body).Replace("{base}", BaseUrl));
                    break;
                default: answer.ContentType = "application/octet-stream"; break;
            }
            return answer;
        }

        // ---- purchases, tokens, statistics --------------------------------------------------------------

        /// <summary>Under the lock.</summary>
        HashSet<int> BoughtIssues(int userId)
        {
            var result = new HashSet<int>();
            UserData u;
            if (!users.TryGetValue(userId, out u)) return result;
            foreach (var p in u.Purchases)
            {
                if (p.IssueId > 0) result.Add(p.IssueId);
                else foreach (var i in data.Issues.Where(i => i.PublishingId == p.PublishingId)) result.Add(i.Id);
            }
            return result;
        }

        UserData OwnerOf(string transactionId)
        {
            if (string.IsNullOrEmpty(transactionId)) return null;
            return users.Values.FirstOrDefault(u => u.Purchases.Any(p => p.TransactionId == transactionId));
        }

        PurchaseResultContract PurchaseResult(int userId)
        {
            return new PurchaseResultContract { Technik = Answers.Tech(data.ContentChangeId), UserId = userId, Issues = userId == 0 ? new List<int>() : BoughtIssues(userId).OrderBy(i => i).ToList() };
        }

        /// <summary>Records the purchase for the user (UserId 0: a new user) and answers the user's id and issues.</summary>
        PurchaseResultContract Buy(PurchaseContract p)
        {
            lock (sync)
            {
                buyPosts.Add(p);
                string error = null;
                if (p.IssueId > 0 && data.Issue(p.IssueId) == null) error = "Issue " + p.IssueId + " not found";
                else if (p.IssueId <= 0 && data.Publishing(p.PublishingId) == null) error = "Neither an issue nor a publishing: issue " + p.IssueId + ", publishing " + p.PublishingId;
                if (error != null)
                {
                    var failed = PurchaseResult(0);
                    failed.Technik.Errors.Add(new ErrorContract { ID = 404, Type = "ObjectNotFound", Message = error });
                    return failed;
                }
                var user = OwnerOf(p.TransactionId);
                if (user == null)
                {
                    if (p.UserId <= 0 || !users.TryGetValue(p.UserId, out user))
                    {
                        user = new UserData { Id = p.UserId > 0 ? p.UserId : Math.Max(1000, users.Keys.DefaultIfEmpty(0).Max()) + 1 };
                        users[user.Id] = user;
                    }
                    var issue = data.Issue(p.IssueId);
                    user.Purchases.Add(new PurchaseData
                    {
                        TransactionId = p.TransactionId, Receipt = p.TransactionReceipt, PurchaseId = p.PurchaseId,
                        IssueId = issue != null ? issue.Id : 0, PublishingId = issue != null ? issue.PublishingId : p.PublishingId, Date = DateTime.UtcNow
                    });
                }
                return PurchaseResult(user.Id);
            }
        }

        PurchaseResultContract BuyedIssues(string userIdRaw)
        {
            int id;
            lock (sync) return PurchaseResult(int.TryParse(userIdRaw, out id) && users.ContainsKey(id) ? id : 0);
        }

        PurchaseResultContract GetUserId(string transactionId)
        {
            lock (sync) { var u = OwnerOf(transactionId); return PurchaseResult(u != null ? u.Id : 0); }
        }

        /// <summary>The user owning the given order ids (the one owning most of them), its issues, and the ids nobody owns.</summary>
        FullPurchaseResultContract GetUserIdFull(TransactionsContract t)
        {
            lock (sync)
            {
                var ids = t.Transactions ?? new List<string>();
                var owners = ids.Select(OwnerOf).Where(u => u != null).GroupBy(u => u.Id).OrderByDescending(g => g.Count()).ToList();
                int userId = owners.Count > 0 ? owners[0].Key : 0;
                var result = PurchaseResult(userId);
                return new FullPurchaseResultContract { Technik = result.Technik, UserId = userId, Issues = result.Issues, LostTransactionIds = ids.Where(i => OwnerOf(i) == null).ToList() };
            }
        }

        InformerContract BuyLost(TransactionsReceiptsContract t)
        {
            lock (sync) lostReceipts.Add(t);
            return new InformerContract { Tech = Answers.Tech(data.ContentChangeId) };
        }

        Answer PassDeviceToken(string token)
        {
            lock (sync) deviceTokens.Add(token);
            return Json("PassDeviceToken", new InformerContract { Tech = Answers.Tech(data.ContentChangeId) });
        }

        /// <summary>A StatisticContract as Newtonsoft.Json writes it; kept; answered {}.</summary>
        Answer PostStatistics(ReceivedRequest r)
        {
            StatisticContract stat;
            try { stat = JsonConvert.DeserializeObject<StatisticContract>(r.Body ?? ""); }
            catch (JsonException e) { return new Answer { Route = "Statistics", Status = 400, Body = Encoding.UTF8.GetBytes(JsonError(400, "InvalidParameter", e.Message)) }; }
            if (stat == null) return new Answer { Route = "Statistics", Status = 400, Body = Encoding.UTF8.GetBytes(JsonError(400, "InvalidParameter", "The request has no body")) };
            lock (sync) statistics.Add(stat);
            return new Answer { Route = "Statistics", Body = Encoding.UTF8.GetBytes("{}") };
        }
    }
}
