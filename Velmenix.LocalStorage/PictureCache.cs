/*
 * Downloads pictures over HTTP and keeps them as files in a "PicCache" folder under the temp path,
 * with one PictureCache database row per URL giving the file name and flags. Get either serves the
 * cached file or calls Fetch, which downloads the bytes and hands them to Put to write the file
 * and upsert the row. Database and folder access is wrapped in SemaphoreReaderWriter over one
 * static semaphore; writes pass SemWriterCount (100) and reads pass SemReaderCount (1). Actualize
 * deletes files that no row names.
 */
using System.Collections.Concurrent;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Vici.CoolStorage;
using System.Net;
using Velmenix.CommonClasses;


namespace Velmenix.LocalStorage
{
    /// <summary>
    /// Хранилище для скачиваемых из сети картинок с поддержкой локального кеширования.
    /// </summary>
	public class PictureCache
        : LocalStorageBase
	{
        /// <summary>
        /// Static and keyed by the URL after FancyURL, so all instances share the time of each
        /// URL's last download attempt.
        /// </summary>
        static ConcurrentDictionary<string, DateTime> _last_fetch_time = new ConcurrentDictionary<string,DateTime>();
        static Object _lock_object = new Object();

        static int SemWriterCount = 100;
        static int SemReaderCount = 1;

        static Semaphore _sem = new Semaphore(SemWriterCount, SemWriterCount);

        /// <summary>
        /// Конструктор.
        /// </summary>

        public PictureCache()
            : base()
        {
        }

        private string FancyURL(string URL)
        {
            //если в урл нет слешей, то там должен быть хотя бы домен - делаем на всякий случай
            if (!URL.Contains("://"))
                URL = "http://" + URL;

            return URL;
        }

        private static string GetPicturesFolder()
        {
            // The folder is created on first use, so callers can build paths by appending a
            // FilePath to the returned string, which ends in "/".
            var folder = Path.Combine(System.IO.Path.GetTempPath(), "PicCache")+"/";
            if (!Directory.Exists(folder))
                Directory.CreateDirectory(folder);
            return folder;
        }

        private static string GetFileName(string URL)
        {
            var filename = "noname.bin";

            if (URL.IndexOf('/') != -1)
                filename = URL.Substring(URL.LastIndexOf('/') + 1);

            if (string.IsNullOrWhiteSpace(filename))
                filename = "badname.bin";

            if (!filename.Contains("."))
                filename = filename + ".bin";

            return URL.GetHashCode().ToString("X")+"_"+filename;
        }

        // scale ultra thingies down
        private float getProgressiveScaleFactor(float height)
        {
            var progressiveScaleFactor = (float)1;

            // Example: a height of 88 gives 1, and 100 or 500 gives 2.
            if (height <= 88)
                progressiveScaleFactor = 1;
            else if (height <= 170)
                progressiveScaleFactor = 2;
            else
                progressiveScaleFactor = 2;

            return progressiveScaleFactor;
        }

        private string Put(string URL, byte[] BinaryData, bool canBeOnSplash)
        {
            using (var sem = new SemaphoreReaderWriter(_sem, SemWriterCount))
            {
            using (var t = new CSTransaction(System.Data.IsolationLevel.ReadCommitted))
            {
                // The bytes go to a temporary file first. The cache file is replaced only after
                // the row is committed.
                string tempFile = Path.GetTempFileName();
                File.WriteAllBytes(tempFile, BinaryData);

                var rec = CachedPicture.ReadSafe(URL);

                if (rec == null)
                {
                    rec = new CachedPicture();
                    rec.URL = URL;
                    // Only a new row starts with a zero favorites count; an existing row keeps its
                    // count and InDownloadedIssue.
                    rec.InFavorites = 0;
                }

                rec.ShowOnSplash = canBeOnSplash ? 1 : 0;
                rec.FilePath = GetFileName(URL);
                rec.LastAccess = DateTime.Now;

                rec.Save();
                t.Commit();

                var filename = GetPicturesFolder() + rec.FilePath;
                // Delete then Move replaces any older copy, because File.Move fails if the target
                // file already exists.
                File.Delete(filename);
                File.Move(tempFile, filename);

                return GetPicturesFolder() + rec.FilePath;
            }
            }
        }

        private string Fetch(String URL, bool canBeOnSplash)
        {
            // The time is recorded before the request, so a failed download also counts as a
            // recent attempt for Get's check.
            _last_fetch_time[URL] = DateTime.Now;

            var request = (HttpWebRequest)HttpWebRequest.Create(URL);
            request.UserAgent = "Mozilla/5.0 (Macintosh; U; Intel Mac OS X 10_6_7; en-US) AppleWebKit/534.16 (KHTML, like Gecko) Chrome/10.0.648.205 Safari/534.16";
            request.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            request.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
            request.Headers["Accept-Encoding"] = "gzip,deflate";
            request.Headers["Accept-Language"] = "en-us";
            request.Headers["Cache-Control"] = "max-age=0";
            request.Headers["Accept-Charset"] = "windows-1251,utf-8;q=0.7,*;q=0.3";

            request.Timeout = (int)Constants.FetchPictureTimeout.TotalMilliseconds;

            byte[] data = null;

            using (var resp = request.GetResponse())
            using (var stream = resp.GetResponseStream())
            using (var ms = new MemoryStream(resp.ContentLength > 0 ? (int)resp.ContentLength : 0))
            {
                var buf = new byte[4096];

                int bytesRead;

                while ((bytesRead = stream.Read(buf, 0, buf.Length)) > 0)
                    ms.Write(buf, 0, bytesRead);

                // The size is checked only when the server sent a positive Content-Length. A short
                // body then throws rather than caching a truncated image.
                if (ms.Length != resp.ContentLength && resp.ContentLength > 0)
                    throw new WebException("Unable to download an image", WebExceptionStatus.ReceiveFailure);

                data = ms.ToArray();
            }

            return Put(URL, data, canBeOnSplash);
        }

        /// <summary>
        /// Вернуть полный путь к файлу в локальном кеше, закачивая его из сети если нужно.
        /// </summary>
        /// <param name="URL">URL запрашиваемого файла</param>
        /// <param name="canBeOnSplash">Является ли подходящим для фоновой картинки</param>
        /// <param name="fromCache">Необходимо ли искать запрашиваемый файл в кеше</param>
        /// <returns>Полный путь к файлу в кеше</returns>
        public string Get(string URL, bool canBeOnSplash, bool fromCache)
        {

            URL = FancyURL(URL);

            if (fromCache)
            {
                // пытаемся достать файл из кеша
                CachedPicture result;

                using (var sem = new SemaphoreReaderWriter(_sem, SemReaderCount))
                {
                    result = CachedPicture.ReadSafe(URL);
                }

                if (result == null)
                    return null;

                // If the row exists but its file is gone, the row is deleted and null is returned,
                // so the next call without fromCache downloads the picture again.
                if (!File.Exists(GetPicturesFolder() + result.FilePath))
                {
                    using (var sem = new SemaphoreReaderWriter(_sem, SemWriterCount))
                    {
                        result.Delete();
                    }
                    return null;
                }

                // Each read from the cache stamps LastAccess and saves it, so a hit costs a write.
                result.LastAccess = DateTime.Now;
                using (var sem = new SemaphoreReaderWriter(_sem, SemWriterCount))
                {
                    result.Save();
                }

                return GetPicturesFolder() + result.FilePath;
            }
            else
            {
    
                // Downloads of one URL are throttled. Within FetchPictureMinPeriod of the last
                // attempt, the cached copy is returned if there is one. Otherwise, or if the
                // period has passed, the picture is downloaded again.
                if (_last_fetch_time.ContainsKey(URL) && _last_fetch_time[URL] + Constants.FetchPictureMinPeriod > DateTime.Now)
                {
                    var cachedValue = this.Get(URL, canBeOnSplash, fromCache: true);

                    if (cachedValue != null)
                        return cachedValue;
                }

                return this.Fetch(URL, canBeOnSplash);
            }
        }

        /// <summary>
        /// Добавить или удалить картинку в "Избранное".
        /// </summary>
        /// <param name="URL">URL картинки</param>
        /// <param name="value">Добавить в "Избранное" (true) или удалить из него (false)</param>
        public void SetInFavorites(string URL, bool value)
        {
            URL = FancyURL(URL);

            var picture = CachedPicture.ReadSafe(URL);

            // Adding a picture that isn't cached downloads it first and then calls itself once; by
            // then the row exists after Put. Removing a picture that isn't cached does nothing.
            if (picture == null && value == true)
            {
                Fetch(URL, true);
                SetInFavorites(URL, value);
                return;
            }
            else
            if (picture != null)
            {
                // A reference count, not a flag: true adds 1, and false subtracts 1 but never goes
                // below 0. For example, two adds and one remove leave 1.
                picture.InFavorites = value ? picture.InFavorites + 1 : (picture.InFavorites > 0 ? picture.InFavorites - 1 : 0);
                picture.Save();
            }
        }

        /// <summary>
        /// Пометить картинку как загруженную как часть выпуска.
        /// </summary>
        /// <param name="URL">URL картинки</param>
        public void SetInDownloadedIssue(string URL)
        {
            URL = FancyURL(URL);

            var picture = CachedPicture.ReadSafe(URL);

            if (picture == null)
            {
                // A picture that isn't cached is downloaded as splash-eligible and then marked
                // through a second call.
                Fetch(URL, true);
                SetInDownloadedIssue(URL);
                return;
            }
            else
            if (picture != null)
            {
                picture.InDownloadedIssue = 1;
                picture.Save();
            }
        }

        /// <summary>
        /// Get the list of random URLs of images that are good to be splash screens
        /// </summary>
        public string[] GetSplashUrls(int count)
        {
            using (var sem = new SemaphoreReaderWriter(_sem, SemReaderCount))
            {
            // Picks up to count random rows with ShowOnSplash = 1; fewer come back if fewer rows
            // qualify.
            var rows = CSDatabase.RunQuery<URLResult>(
                        "select URL from PictureCache where ShowOnSplash=1 order by random() limit " + count.ToString());

            var result = new string[rows.Length];

            for (int i = 0; i < result.Length; i++)
                result[i] = rows[i].URL;

            return result;
            }
        }

        public static ulong GetSize()
        {
            using (var sem = new SemaphoreReaderWriter(_sem, SemReaderCount))
            {
                ulong size = 0;
                var folder = new DirectoryInfo(GetPicturesFolder());

                // Adds up the byte lengths of the files directly in the cache folder; subfolders
                // are not included.
                foreach (var file in folder.EnumerateFiles())
                    size += (UInt64)file.Length;

                return size;
            }
        }

        public static void Actualize()
        {
            using (var sem = new SemaphoreReaderWriter(_sem, SemWriterCount))
            {
            // first of all get the list of file names from the database
            var allFilePaths = CSDatabase.RunQuery<PathResult>("select FilePath from PictureCache");

            var existingFilePaths = new HashSet<string>();

            foreach (var path in allFilePaths)
                existingFilePaths.Add(path.FilePath);

            // second - refactor the actual storage directory
            var folder = new DirectoryInfo(GetPicturesFolder());

            var filesToDelete = new List<string>();

            // Files to delete are collected first and removed after the enumeration ends. Rows
            // whose files are missing are left for Get to remove.
            foreach (var file in folder.EnumerateFiles())
                if (!existingFilePaths.Contains(file.Name))
                    filesToDelete.Add(file.FullName);

            foreach (var file in filesToDelete)
                File.Delete(file);
            }
        }
	}

    /// <summary>
    /// The field names match the selected column names, which is how RunQuery fills these result
    /// rows.
    /// </summary>
    class URLResult
    {
        public string URL;
    }
    class PathResult
    {
        public string FilePath;
    }
}
