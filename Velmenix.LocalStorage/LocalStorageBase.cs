/*
 * Prepares the app's single SQLite database and points CoolStorage at it. The database file sits
 * in a Db folder under the Personal folder. Init must run before any mapped class is used. It runs
 * once per process, guarded by a volatile flag and a lock. Each run deletes other velmenix files
 * in that folder, creates every table and index if missing, then runs extra scripts whose failures
 * are ignored.
 */
using System;
using Vici.CoolStorage;
using System.IO;

namespace Velmenix.LocalStorage {
	public class LocalStorageBase {
		/// <summary>
		/// Volatile, so that the unlocked check in Init sees a value written by another thread.
		/// </summary>
		private static volatile bool _initialized = false;
        private static object _lock_object = new object();

		public LocalStorageBase() {
		}

		protected static string GetDbFolder() {
			// The folder is created on demand, so later file operations can assume it exists.
			string dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Db");
			if (!Directory.Exists(dir)) {
				Directory.CreateDirectory(dir);
			}
			return dir;
		}

		protected static string GetDbFilename() {
			return System.IO.Path.Combine(GetDbFolder(), "velmenix" + "62" + ".db3");
		}

        public static void ThreadCleanup() {
        }

		public static void Init() {
			// The check is made once without the lock and again inside it. Two racing threads then
			// set up the database only once, and later calls take no lock.
			if (_initialized) {
				return;
			}
            lock (_lock_object) {
                if (_initialized) {
                    return;
                }

                var dir = GetDbFolder();
                var files = Directory.EnumerateFiles(dir);
                var filename = GetDbFilename();
                // Every other file in the folder is deleted if its name without extension contains
                // velmenix, in any case. Only the current database file survives among them. A
                // failing delete throws out of Init before the database is set up.
                foreach (var file in files) {
                    if (file.ToLower() == filename.ToLower()) {
                        continue;
                    }
                    var pureFname = Path.GetFileNameWithoutExtension(file);
                    if (pureFname.ToLower().Contains("velmenix".ToLower())) {
                        File.Delete(file);
                    }
                }

                try {
                    // SetDB has to come before any query, because every ExecuteNonQuery and mapped
                    // class below uses this database.
                    CSConfig.SetDB(filename);

                    // Each statement uses "if not exists", so rerunning on an existing file keeps
                    // its data. All of them run in one transaction.
                    CSDatabase.ExecuteNonQuery(
                        @"begin;
                        create table if not exists IntSettings (SettingsKey INTEGER NOT NULL PRIMARY KEY, SettingsValue INTEGER NOT NULL);
                        create table if not exists StringSettings (SettingsKey INTEGER NOT NULL PRIMARY KEY, SettingsValue TEXT);

                        create table if not exists PictureCache (URL VARCHAR(1024) UNIQUE PRIMARY KEY, ShowOnSplash INTEGER NOT NULL, InFavorites INTEGER NOT NULL DEFAULT 0, LastAccess DATETIME, FilePath VARCHAR(255));
                        create index if not exists PictureCache_Splash on PictureCache (ShowOnSplash);

                        create table if not exists Cache (Id VARCHAR(1024) NOT NULL, Type INTEGER NOT NULL, Hash VARCHAR(128), InFavorites INTEGER NOT NULL DEFAULT 0, LastAccess DATETIME, Data BLOB, DataProto BLOB, PRIMARY KEY (Id, Type));
                        create unique index if not exists Cache_Idx on Cache (Id, Type);

                        create table if not exists PaidDocumentViews (DocumentId VARCHAR(1024), ViewDate DATETIME);
                        create index if not exists PaidDocumentViews_Idx on PaidDocumentViews (DocumentId);
                        create index if not exists PaidDocumentViews_IdxDate on PaidDocumentViews (ViewDate);

                        create table if not exists Favorites (Id VARCHAR(1024) NOT NULL, Type INTEGER NOT NULL, SubId VARCHAR(1024) NOT NULL, DateAdded DATETIME);
                        create unique index if not exists Favorites_Idx on Favorites (Id, Type, SubId);
						
						create table if not exists BoughtIssues (Id VARCHAR(20) NOT NULL PRIMARY KEY);

                        create table if not exists Banners (Id VARCHAR(15) NOT NULL PRIMARY KEY, BigBodyUrl VARCHAR(1024), SmallBodyUrl VARCHAR(1023), BigBody TEXT, SmallBody TEXT);
                        create table if not exists BannerShows (Id INTEGER NOT NULL PRIMARY KEY, BannerId VARCHAR(15) NOT NULL, ShownAt DATETIME NOT NULL, StatSent INTEGER NOT NULL, AdLastChangeId VARCHAR(10), EventId INTEGER NOT NULL);
                        create index if not exists BannerShows_idx on BannerShows (BannerId, ShownAt, AdLastChangeId);

						create table if not exists IssueDownloadStatus (NodeId VARCHAR(1024) PRIMARY KEY NOT NULL, IsComplete INTEGER NOT NULL DEFAULT 0);

                        create table if not exists PromoBannerShowAttempts (Id INTEGER NOT NULL PRIMARY KEY, BannerId VARCHAR(15) NOT NULL);
		
                        commit;");

                    // Each script runs on its own. One that throws is skipped and the rest still
                    // run.
                    foreach (var ignoreableScript in Velmenix.CommonClasses.Constants.DbIgnoreScripts) {
                        try {
                            CSDatabase.ExecuteNonQuery(ignoreableScript);
                        } catch {
                        }
                    }
                }
                catch {
                    // The rethrow skips the flag assignment, so _initialized stays false and a
                    // later Init tries the whole setup again.
                    throw;
                }
                _initialized = true;
            }
		}
	}
}
