/*
 * Keeps banner HTML in files under a BannerCache folder in the temp directory, and stores each
 * banner's file paths and URLs in the Banners table. AddBannerInfo writes one body file and
 * records it. GetBannerInfo forgets bodies whose files have disappeared. DeleteAllBut removes the
 * files and rows of every banner not kept. Init deletes cache files that no row refers to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vici.CoolStorage;
using System.IO;

namespace Velmenix.LocalStorage {
	public class BannersStorage {
		private static string GetBannersFolder() {
			// The path ends with "/" so that callers can append a file name directly, as
			// SaveBanner does.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "BannerCache") + "/";
			if (!Directory.Exists(path)) {
				Directory.CreateDirectory(path);
			}
			return path;
		}

		/// <summary>
		/// Удаляет все баннеры, кроме указанных
		/// </summary>
		public void DeleteAllBut(string[] preservedIds) {			
			var cacheDir = GetBannersFolder();
			// Files are deleted before the rows, because the paths are only known from the rows.
			foreach (var banner in Banner.All()) {
				if (preservedIds.Contains(banner.Id))
					continue;
				// A missing file or a null path makes File.Delete throw, so each body is deleted
				// on its own and failures are ignored.
				try {
					File.Delete(banner.BigBody);
				} catch (Exception) {
				}
				try {
					File.Delete(banner.SmallBody);
				} catch (Exception) {
				}
			}
			// Each single quote is doubled, because the ids go straight into SQL text instead of
			// parameters. For example, a'b becomes a''b.
			var escapedIds = preservedIds.Select(id => id == null ? null : id.Replace("'", "''")).ToArray();
			var query = "delete from Banners where Id not in (" + escapedIds.ToCommaString<String>("'") + ")";
			CSDatabase.ExecuteNonQuery(query);
		}

		/// <summary>
		/// Сохраняет баннер в кэш
		/// </summary>
		private string SaveBanner(string Id, string Html, bool IsBigBody) {
			// For example, Id 42 with IsBigBody set gives "<temp>/BannerCache/B42.html". Saving
			// the same body again overwrites that file.
			string filePath = GetBannersFolder() + (IsBigBody ? "B" : "S") + Id + ".html";
			File.WriteAllText(filePath, Html);
			return filePath;
		}

		/// <summary>
		/// Добавляет баннер в локальное хранилище
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="Url"></param>
		/// <param name="Html"></param>
		/// <param name="IsBigBody"></param>
		public void AddBannerInfo(string Id, string Url, string Html, bool IsBigBody) {
			// ReadSafe yields null for an unknown Id, so a new row is created. Otherwise the
			// existing row is updated, and its other body is left unchanged.
			var banner = Banner.ReadSafe(Id);
			if (banner == null) {				
				banner = new Banner();
				banner.Id = Id;
			}
			if (IsBigBody) {
				banner.BigBodyUrl = Url;
				banner.BigBody = SaveBanner(Id, Html, IsBigBody);
			} else {
				banner.SmallBodyUrl = Url;
				banner.SmallBody = SaveBanner(Id, Html, IsBigBody);
			}
			banner.Save();
		}

		public class BannerFullInfo {
			public string Id;
			public string BigBodyUrl;
			public string BigBody;
			public string SmallBodyUrl;
			public string SmallBody;
		}

		/// <summary>
		/// Возвращает баннер по его ИД либо null, если баннер не сущестует. Из хранилища убираются все несуществующие в 
		/// </summary>
		/// <param name="Id"></param>
		/// <returns></returns>
		public BannerFullInfo GetBannerInfo(string Id) {
			var banner = Banner.ReadSafe(Id);
			if (banner == null) {
				return null;
			}
			// If a body's file has been removed outside this code, its URL and path are cleared
			// and saved. The caller then sees null, as if that body had never been cached.
			if (banner.BigBody != null && !File.Exists(banner.BigBody)) {
				banner.BigBodyUrl = null;
				banner.BigBody = null;
			}
			if (banner.SmallBody != null && !File.Exists(banner.SmallBody)) {
				banner.SmallBodyUrl = null;
				banner.SmallBody = null;
			}
			banner.Save();
			return new BannerFullInfo() {
				Id = banner.Id,
				BigBody = banner.BigBody,
				BigBodyUrl = banner.BigBodyUrl,
				SmallBody = banner.SmallBody,
				SmallBodyUrl = banner.SmallBodyUrl
			};
		}

		/// <summary>
		/// Runs without a database row filter and is static. Every file in the cache folder whose
		/// exact path is not a BigBody or SmallBody of some Banner row is deleted. Deletion errors
		/// are ignored.
		/// </summary>
		public static void Init() {
			// Чистка устаревших баннеров
			var dir = GetBannersFolder();			
			var banners = Banner.All();
			HashSet<string> fileSet = new HashSet<string>();
			foreach (var banner in banners) {
				if (!string.IsNullOrEmpty(banner.BigBody))
					fileSet.Add(banner.BigBody);
				if (!string.IsNullOrEmpty(banner.SmallBody))
					fileSet.Add(banner.SmallBody);
			}
			foreach (var file in Directory.EnumerateFiles(dir)) {
				if (fileSet.Contains(file))
					continue;
				try { File.Delete(file); } catch (Exception) { }
			}
		}
	}
}
