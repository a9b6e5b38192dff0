/*
 * Tests each local storage class against the SQLite database, opening the database file directly
 * where the class's API cannot show the stored rows. The database is shared across the test run,
 * so most tests empty their table first, use ids starting with "storage", or check counts relative
 * to what was already there. Checks with QueryFile confirm row counts, such as duplicates being
 * stored once or a list being replaced whole.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Mono.Data.Sqlite;
using Velmenix.LocalStorage;
using Xunit;

namespace Velmenix.Tests
{
    public class StorageTests
    {
        /// <summary>
        /// Only the storage is initialized; these tests never start the activity.
        /// </summary>
        public StorageTests()
        {
            TestApp.InitStorage();
        }

        /// <summary>
        /// Opens a fresh connection for each query and returns the first column of the first row as
        /// a long.
        /// </summary>
        static long QueryFile(string sql)
        {
            // The file lies under the Personal folder, which TestApp's static constructor empties
            // when the run starts.
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Db", "velmenix62.db3");
            using (var connection = new SqliteConnection("Data Source=" + file))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                    return Convert.ToInt64(command.ExecuteScalar());
            }
        }

        [Fact]
        public void SettingsGiveTheDefaultUntilSetThenTheLastValueUnderEveryName()
        {
            var settings = new LocalSettingsStorage();
            // An unset key returns the caller's default for ints and null for strings.
            Assert.Equal(77, settings.GetIntSetting(LocalSettingsStorage.SettingsKeys.GCMAppId, 77));
            Assert.Null(settings.GetStringSetting(LocalSettingsStorage.SettingsKeys.GCMAppId));

            settings.SetIntSetting(LocalSettingsStorage.SettingsKeys.Region, 5);
            settings.SetIntSetting(LocalSettingsStorage.SettingsKeys.RegionId, 6);
            settings.SetStringSetting(LocalSettingsStorage.SettingsKeys.pushNotificationsToken, "t1");
            settings.SetStringSetting(LocalSettingsStorage.SettingsKeys.PNtoken, "t2");

            // Region reads 6, the value written under RegionId, and pushNotificationsToken reads
            // "t2", written under PNtoken. Each pair shares one stored value, so the last write
            // under either name is what both return.
            Assert.Equal(6, settings.GetIntSetting(LocalSettingsStorage.SettingsKeys.Region, 77));
            Assert.Equal("t2", settings.GetStringSetting(LocalSettingsStorage.SettingsKeys.pushNotificationsToken));
            // The raw row holds 6 as well, confirming a single stored value.
            Assert.Equal(6, QueryFile("select SettingsValue from IntSettings where SettingsKey = 1"));
            settings.SetIntSetting(LocalSettingsStorage.SettingsKeys.RegionId, 1);
        }

        [Fact]
        public void BoughtIssuesAreReplacedAsAListAndAddedOnce()
        {
            var bought = new BoughtIssuesStorage();
            bought.SetList(new List<string> { "101", "102", "102" });
            Assert.True(bought.IsIssueBought("101"));
            Assert.True(bought.IsIssueBought("102"));

            bought.AddBoughtIssue("103");
            bought.AddBoughtIssue("103");
            // Three rows: 101, 102 and 103, each once. Both SetList and AddBoughtIssue store a
            // duplicate only once.
            Assert.Equal(3, QueryFile("select count(*) from BoughtIssues"));

            // SetList replaces the whole list, so 101 is gone and one row remains.
            bought.SetList(new List<string> { "104" });
            Assert.False(bought.IsIssueBought("101"));
            Assert.True(bought.IsIssueBought("104"));
            Assert.Equal(1, QueryFile("select count(*) from BoughtIssues"));
        }

        [Fact]
        public void PaidViewsAreCountedInTheirPeriodAndADocumentIsNewUntilViewed()
        {
            var paid = new PaidDocumentStorage();
            // The count is taken first because the table may already hold views; the checks below
            // are relative to it.
            int before = paid.CountViews(TimeSpan.FromDays(7));
            // A view dated ten days back, saved directly: outside the 7-day window, inside the
            // 30-day one.
            new PaidDocumentView { DocumentId = "storage-old", ViewDate = DateTime.Now.AddDays(-10) }.Save();
            Assert.True(paid.IsDocumentNew("storage-new"));

            paid.RecordView("storage-new");

            Assert.False(paid.IsDocumentNew("storage-new"));
            // A document with any recorded view is not new, even if that view is outside the
            // window.
            Assert.False(paid.IsDocumentNew("storage-old"));
            Assert.Equal(before + 1, paid.CountViews(TimeSpan.FromDays(7)));
            // Worked numbers: the 7-day count gains only today's view (+1), the 30-day count gains
            // both views (+2).
            Assert.Equal(before + 2, paid.CountViews(TimeSpan.FromDays(30)));
        }

        [Fact]
        public void FavoritesPutReplacesDeleteSaysWhetherItRemovedAndTheListIsByTypeThenNewest()
        {
            var favorites = new FavoritesStorage();
            // Emptied first because the job tests write favorites to the same table.
            favorites.DeleteAll();
            favorites.Put("g1", 3, "0");
            // The sleeps give the three puts distinct times, so the newest-first order below is
            // decided.
            Thread.Sleep(20);
            favorites.Put("d1", 1, "0");
            Thread.Sleep(20);
            favorites.Put("d2", 1, "0");
            // A second put of d2 replaces the first instead of adding a row, so the count stays 3.
            favorites.Put("d2", 1, "0");

            Assert.Equal(3, favorites.Count());
            Assert.True(favorites.Present("d2", 1));
            // d2 before d1 shows newest first within a type; filtering by type 3 leaves only g1.
            Assert.Equal(new[] { "d2", "d1", "g1" }, favorites.GetList(new[] { 1, 3 }).Select(f => f.Id));
            Assert.Equal(new[] { "g1" }, favorites.GetList(new[] { 3 }).Select(f => f.Id));

            // Delete returns true when it removed a row and false when nothing matched.
            Assert.True(favorites.Delete("d1", 1, null));
            Assert.False(favorites.Delete("d1", 1, null));
            Assert.False(favorites.Present("d1", 1));
        }

        [Fact]
        public void CacheKeepsFavoriteAndDownloadedIssueFlagsAndClearingKeepsFavorites()
        {
            var cache = new CacheStorage();
            // The fourth argument is the favorites flag: doc1 is a favorite, doc2 (null) is stored
            // with 0.
            cache.Put("storage-doc1", 1, "h1", 1, null, new byte[] { 1 });
            cache.Put("storage-doc2", 1, "h1", null, null, new byte[] { 2 });
            // Each setter returns whether a row matched: true for an existing entry, false for a
            // missing one.
            Assert.True(cache.SetInDownloadedIssue("storage-doc1", 1));
            Assert.False(cache.SetInFavorites("storage-missing", 1, true));

            // The second put, with a null favorites flag, replaces the hash and the data but keeps
            // both flags from before.
            cache.Put("storage-doc1", 1, "h2", null, null, new byte[] { 3 });
            CachedEntity kept = cache.Get("storage-doc1", 1);
            Assert.Equal(1, kept.InFavorites);
            Assert.Equal(1, kept.InDownloadedIssue);
            Assert.Equal("h2", kept.Hash);
            Assert.Equal(new byte[] { 3 }, kept.DataProto);
            Assert.Equal(0, cache.Get("storage-doc2", 1).InFavorites);

            // Clearing type 1 removes doc2 but keeps doc1, which is flagged as a favorite.
            CacheStorage.ClearCache(new[] { 1 });

            Assert.NotNull(cache.Get("storage-doc1", 1));
            Assert.Null(cache.Get("storage-doc2", 1));
        }

        [Fact]
        public void BannerShowsAreCountedPerBannerAndAdVersionAndInAPeriod()
        {
            var shows = new BannerShowsStorage();
            shows.RecordView("901_1", "ad1", 1);
            shows.RecordView("901_1", "ad1", 1);
            shows.RecordView("901_1", "ad2", 1);
            shows.RecordView("902_1", "ad1", 1);
            // A show saved directly two hours ago: it counts for 901_1/ad1 in total, but not
            // within the last hour.
            var old = BannerShow.New();
            old.BannerId = "901_1";
            old.AdLastChangeId = "ad1";
            old.ShownAt = DateTime.Now.AddHours(-2);
            old.EventId = 1;
            old.StatSent = 0;
            old.Save();

            // Worked numbers: two recorded shows plus the old one make 3 for 901_1/ad1, while ad2
            // and banner 902_1 are counted apart. Within one hour the old show drops out, which
            // leaves 2.
            Assert.Equal(3, shows.CountViews("901_1", "ad1"));
            Assert.Equal(1, shows.CountViews("901_1", "ad2"));
            Assert.Equal(2, shows.CountViews(TimeSpan.FromHours(1), "901_1", "ad1"));
            List<BannerShow> unsent = shows.GetAllStatInfo();
            // GetAllStatInfo must return the shows oldest first; the same items sorted by ShownAt
            // must give the same id order.
            Assert.Equal(unsent.OrderBy(s => s.ShownAt).Select(s => s.Id), unsent.Select(s => s.Id));
        }

        [Fact]
        public void PromoShowAttemptsAreCountedPerBannerAndRemoved()
        {
            var attempts = new PromoBannerShowAttemptsStorage();
            // Cleared first so that the counts start at zero.
            attempts.RemoveAll();
            attempts.RecordAttempt("storage_5");
            attempts.RecordAttempt("storage_5");
            attempts.RecordAttempt("storage_6");
            Assert.Equal(2, attempts.CountAttempts("storage_5"));

            // Only the given banner's attempts are removed; storage_6 keeps its one.
            attempts.RemoveForBanner("storage_5");
            Assert.Equal(0, attempts.CountAttempts("storage_5"));
            Assert.Equal(1, attempts.CountAttempts("storage_6"));
        }

        [Fact]
        public void IssueDownloadStatusIsSetOverwrittenListedAndCleared()
        {
            var status = new IssueDownloadStatusStorage();
            status.Clear();
            status.SetIssueDownloadStatus("storage-issue", false);
            Assert.Equal(0, status.GetDownloadStatus("storage-issue").IsComplete);

            // Setting the status again overwrites it, and the list still holds one entry.
            status.SetIssueDownloadStatus("storage-issue", true);
            Assert.Equal(1, status.GetDownloadStatus("storage-issue").IsComplete);
            Assert.Equal(new[] { "storage-issue" }, status.GetList().Select(s => s.NodeId));

            status.Clear();
            Assert.Null(status.GetDownloadStatus("storage-issue"));
        }

        [Fact]
        public void CachedPicturesAreFoundWhileTheirFileIsThereAndOnlySplashOnesAreOffered()
        {
            // The pictures are read from a PicCache folder under the temp path, so the test writes
            // the files there itself.
            string folder = Path.Combine(Path.GetTempPath(), "PicCache");
            Directory.CreateDirectory(folder);
            foreach (var picture in new[] { "splash", "plain", "gone" })
            {
                var record = new CachedPicture
                {
                    URL = "http://pictures.test/" + picture + ".png",
                    FilePath = "storage-" + picture + ".png",
                    ShowOnSplash = picture == "plain" ? 0 : 1,
                    LastAccess = DateTime.Now
                };
                record.Save();
                // "gone" keeps its record but gets no file.
                if (picture != "gone")
                    File.WriteAllBytes(Path.Combine(folder, record.FilePath), new byte[] { 1 });
            }
            var pictures = new PictureCache();

            // A URL given without its scheme still finds the record and returns the full file
            // path.
            Assert.Equal(Path.Combine(folder, "storage-splash.png"), pictures.Get("pictures.test/splash.png", false, true));
            // A record whose file is missing is found neither by the cache nor by ReadSafe.
            Assert.Null(pictures.Get("http://pictures.test/gone.png", false, true));
            Assert.Null(CachedPicture.ReadSafe("http://pictures.test/gone.png"));
            string[] splash = pictures.GetSplashUrls(10);
            Assert.Contains("http://pictures.test/splash.png", splash);
            // The splash list holds the flagged picture and leaves out the unflagged one.
            Assert.DoesNotContain("http://pictures.test/plain.png", splash);
        }
    }
}
