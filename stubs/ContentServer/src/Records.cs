// Replacement of the Velmenix content web service (ITabletService, in FenviNia), written for this project.
// What the server received, kept for tests.
using System;
using System.Collections.Generic;

namespace Velmenix.ContentService
{
    /// <summary>One request the server received.</summary>
    public class ReceivedRequest
    {
        public DateTime Time;
        public string Method;
        /// <summary>As sent: path and query, still escaped.</summary>
        public string RawUrl;
        /// <summary>The path, unescaped, with its service prefix (e.g. /services/android-phone.svc/economy).</summary>
        public string Path;
        /// <summary>The query string without '?', as sent ("" when none).</summary>
        public string Query;
        /// <summary>The ITabletService operation it was answered as: Settings, CheckSum, RootNodes, News, Materials, Publishing,
        /// Galleries, Videos, Document, Gallery, Video, Audio, SubscriptionsByPublishing, SearchFirst, SearchMore, Ad, BuyedIssues,
        /// GetUserId, Buy, GetUserIDFull, BuyLost, PassDeviceToken, Statistics; or File (pictures, banner bodies), Unknown.</summary>
        public string Route;
        /// <summary>Case-insensitive header names.</summary>
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body;
        public int StatusCode;

        /// <summary>The value of a header, or null.</summary>
        public string Header(string name)
        {
            string value;
            return Headers.TryGetValue(name, out value) ? value : null;
        }

        public override string ToString() { return Method + " " + RawUrl + " -> " + Route + " " + StatusCode; }
    }
}
