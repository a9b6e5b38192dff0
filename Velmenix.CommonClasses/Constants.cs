using System;
using System.Collections.Generic;

namespace Velmenix.CommonClasses
{
    /// <summary>
    /// Values shared by the libraries; ScriptID and PushNotificationName are set from the manifest at start.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Timeouts for opening, closing, sending and receiving on the service client.
        /// </summary>
        public static TimeSpan ClientOpenTimeout = TimeSpan.FromSeconds(30);
        public static TimeSpan ClientCloseTimeout = TimeSpan.FromSeconds(30);
        public static TimeSpan ClientSendTimeout = TimeSpan.FromSeconds(60);
        public static TimeSpan ClientRecieveTimeout = TimeSpan.FromSeconds(60);

        /// <summary>
        /// A picture fetch gets 30 seconds; the minimum period is five minutes.
        /// </summary>
        public static TimeSpan FetchPictureTimeout = TimeSpan.FromSeconds(30);
        public static TimeSpan FetchPictureMinPeriod = TimeSpan.FromMinutes(5);

        /// <summary>
        /// Both keep their defaults, zero and null, until they are set at start.
        /// </summary>
        public static int mScriptID;
        public static string PushNotificationName;

        /// <summary>
        /// Schema upgrades run after the tables are created; each fails harmlessly once it has been applied.
        /// </summary>
        public static IEnumerable<string> DbIgnoreScripts = new string[]
        {
            "alter table Cache add column InDownloadedIssue INTEGER NOT NULL DEFAULT 0",
            "alter table PictureCache add column InDownloadedIssue INTEGER NOT NULL DEFAULT 0"
        };
    }
}
