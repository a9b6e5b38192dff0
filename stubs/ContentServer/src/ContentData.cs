// Replacement of the Velmenix content web service (ITabletService, in FenviNia), written for this project.
// The data file's model: what data/content.json holds, read with Newtonsoft.Json, with its dates resolved.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Velmenix.ContentService
{
    /// <summary>The content of the data file. Dates are resolved once, when the file is loaded.</summary>
    public class ContentData
    {
        public string ContentChangeId = "content-1";
        public string AdChangeId = "ad-1";
        public int PageSize = 3;
        /// <summary>SettingsContract members by their names (Technik, Regions and Publishings are filled by the server).</summary>
        public JObject Settings = new JObject();
        public List<RegionData> Regions = new List<RegionData>();
        public List<PublishingData> Publishings = new List<PublishingData>();
        public List<NodeData> Nodes = new List<NodeData>();
        public List<IssueData> Issues = new List<IssueData>();
        public List<DocumentData> Documents = new List<DocumentData>();
        public List<GalleryData> Galleries = new List<GalleryData>();
        public List<VideoData> Videos = new List<VideoData>();
        public List<AudioData> Audios = new List<AudioData>();
        public List<BannerData> Banners = new List<BannerData>();
        public List<UserData> Users = new List<UserData>();

        /// <summary>The moment relative dates ("now-2h") were resolved against (UTC, whole seconds).</summary>
        [JsonIgnore] public DateTime LoadedAt;
        /// <summary>The text of the file (for the checksum).</summary>
        [JsonIgnore] public string Text;

        public static ContentData Load(string path)
        {
            string text = File.ReadAllText(path);
            var data = JsonConvert.DeserializeObject<ContentData>(text);
            data.Text = text;
            DateTime now = DateTime.UtcNow;
            data.LoadedAt = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, DateTimeKind.Utc);
            foreach (var i in data.Issues) i.Date = data.ResolveDate(i.PubDate);
            foreach (var d in data.Documents) d.Date = data.ResolveDate(d.PubDate);
            foreach (var g in data.Galleries) g.Date = data.ResolveDate(g.PubDate);
            foreach (var v in data.Videos) v.Date = data.ResolveDate(v.PubDate);
            foreach (var b in data.Banners) { b.BeginDate = data.ResolveDate(b.Begin); b.EndDate = data.ResolveDate(b.End); }
            return data;
        }

        static readonly Regex Relative = new Regex(@"^now(?:\s*([+-])\s*(\d+)\s*([smhd]))*$", RegexOptions.IgnoreCase);

        /// <summary>"now", "now-2h", "now+30d-1h" (s, m, h, d) relative to the load time, or an ISO date taken as UTC.</summary>
        public DateTime ResolveDate(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return LoadedAt;
            text = text.Trim();
            var m = Relative.Match(text);
            if (m.Success)
            {
                DateTime result = LoadedAt;
                for (int i = 0; i < m.Groups[1].Captures.Count; i++)
                {
                    double amount = double.Parse(m.Groups[2].Captures[i].Value, CultureInfo.InvariantCulture);
                    if (m.Groups[1].Captures[i].Value == "-") amount = -amount;
                    switch (char.ToLowerInvariant(m.Groups[3].Captures[i].Value[0]))
                    {
                        case 's': result = result.AddSeconds(amount); break;
                        case 'm': result = result.AddMinutes(amount); break;
                        case 'h': result = result.AddHours(amount); break;
                        default: result = result.AddDays(amount); break;
                    }
                }
                return result;
            }
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal);
        }

        public NodeData Node(string id) { return Nodes.FirstOrDefault(n => n.Id == id); }
        public IssueData Issue(int id) { return Issues.FirstOrDefault(i => i.Id == id); }
        public DocumentData Document(int id) { return Documents.FirstOrDefault(d => d.Id == id); }
        public GalleryData Gallery(int id) { return Galleries.FirstOrDefault(g => g.Id == id); }
        public VideoData Video(string id) { return Videos.FirstOrDefault(v => v.Id == id); }
        public AudioData Audio(int id) { return Audios.FirstOrDefault(a => a.Id == id); }
        public PublishingData Publishing(int id) { return Publishings.FirstOrDefault(p => p.Id == id); }
        public RegionData Region(int id) { return Regions.FirstOrDefault(r => r.Id == id); }

        /// <summary>The node and all nodes below it.</summary>
        public HashSet<string> Subtree(string nodeId)
        {
            var result = new HashSet<string> { nodeId };
            bool added = true;
            while (added)
            {
                added = false;
                foreach (var n in Nodes)
                    if (n.ParentId != null && result.Contains(n.ParentId) && result.Add(n.Id)) added = true;
            }
            return result;
        }

        /// <summary>The regions of a node are those of its root node; none listed means every region.</summary>
        public bool NodeInRegion(string nodeId, int regionId)
        {
            var node = Node(nodeId);
            for (int depth = 0; node != null && node.ParentId != null && depth < 50; depth++)
                node = Node(node.ParentId);
            return node == null || node.Regions == null || node.Regions.Count == 0 || node.Regions.Contains(regionId);
        }
    }

    public class RegionData { public int Id; public string Name; public int ParentId; public int Order; }

    public class PublishingData
    {
        public int Id; public string Name; public string Color; public string Image; public bool Periodical;
        public string SubscriptionImage;
        public List<SubscriptionData> Subscriptions = new List<SubscriptionData>();
    }

    public class SubscriptionData { public int Id; public string PurchaseId; public string Name; public string Description; public string Image; public string Duration; public string Price; }

    public class NodeData
    {
        public string Id; public string ParentId; public string Name;
        /// <summary>news, documents, publishing, galleries, videos: tells which answer `/{node}` gets.</summary>
        public string Template;
        public int PublishingId; public int Order; public string Color; public string BackgroundColor; public int StatPage;
        /// <summary>Only for root nodes: the regions they belong to (none: every region).</summary>
        public List<int> Regions = new List<int>();
    }

    public class IssueData
    {
        public int Id; public int PublishingId; public string NodeId; public string Number; public string PubDate; public string IntervalName;
        public string PaymentStatus; public string Price; public string PurchaseId; public string Thumbnail;
        [JsonIgnore] public DateTime Date;
    }

    public class DocumentData
    {
        public int Id; public string NodeId; public int IssueId; public string Type; public string Title; public string Subtitle; public string Description;
        public string PubDate; public string Thumbnail; public string Text;
        /// <summary>"free" or "paid"; empty: the issue's status, or "free" outside issues.</summary>
        public string PaymentStatus;
        public int GalleryId; public List<string> Videos = new List<string>(); public List<int> Audios = new List<int>();
        /// <summary>0: the node's stat page.</summary>
        public int StatPage;
        [JsonIgnore] public DateTime Date;
    }

    public class GalleryData
    {
        public int Id; public string NodeId; public string Title; public string Subtitle; public string Owner; public string PubDate; public string Thumbnail;
        public List<PhotoData> Photos = new List<PhotoData>();
        [JsonIgnore] public DateTime Date;
    }

    public class PhotoData { public int Id; public string Owner; public string Comment; public string Url; public string Thumbnail; }

    public class VideoData
    {
        public string Id; public string NodeId; public string Type; public string Title; public string Thumbnail; public string Url; public string PubDate; public int Duration;
        [JsonIgnore] public DateTime Date;
    }

    public class AudioData { public int Id; public string Title; public string Url; public int Duration; public string Photo; }

    public class BannerData
    {
        public int Id; public int PlatformId;
        /// <summary>The AdItemContract list it goes to: Bottom, BottomPixel, Promo, PromoPixel, FullScreen, FullScreenPixel, Document, DocumentPixel, List, ListPixel.</summary>
        public string List;
        public List<int> Regions = new List<int>();
        public string UserTargeting = "0"; public string Begin; public string End; public string SmallBody; public string BigBody;
        public int ShowForBanner; public int ShiftEveryTime; public int FrequencyTargetingPeriod; public int FrequencyTargetingCount; public int Duration; public bool Closeable;
        [JsonIgnore] public DateTime BeginDate; [JsonIgnore] public DateTime EndDate;
    }

    public class UserData
    {
        public int Id;
        public List<PurchaseData> Purchases = new List<PurchaseData>();
    }

    /// <summary>One purchase of a user: an issue (IssueId), or a subscription to a publishing (IssueId 0: every issue of PublishingId).</summary>
    public class PurchaseData
    {
        public string TransactionId; public string Receipt; public string PurchaseId; public int PublishingId; public int IssueId;
        public DateTime Date;
    }
}
