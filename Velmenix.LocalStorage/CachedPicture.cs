/*
 * Maps one row of the PictureCache table. The string URL is the key, and each row describes one
 * cached picture file and its flags.
 */
using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	/// <summary>
	/// Класс, описывающий состояние кэша картинок
	/// </summary>
	[MapTo("PictureCache")]
	public class CachedPicture : CSObject<CachedPicture, string> {
		public CachedPicture()
			: base() {

		}

		public string URL {
			get { return (string)GetField("URL"); }
			set { SetField("URL", value); }
		}

		/// <summary>
		/// Indexed by the PictureCache_Splash index, and NOT NULL in the table, so a value must be
		/// set before Save.
		/// </summary>
		public int ShowOnSplash {
			get { return (int)GetField("ShowOnSplash"); }
			set { SetField("ShowOnSplash", value); }
		}

		/// <summary>
		/// CacheStorage.ClearCache and SetInFavoritesForAll set and test this as 0 or 1 for whole
		/// groups of pictures.
		/// </summary>
		public int InFavorites {
			get { return (int)GetField("InFavorites"); }
			set { SetField("InFavorites", value); }
		}

		public int InDownloadedIssue {
			get { return (int)GetField("InDownloadedIssue"); }
			set { SetField("InDownloadedIssue", value); }
		}

		public DateTime LastAccess {
			get { return (DateTime)GetField("LastAccess"); }
			set { SetField("LastAccess", value); }
		}

		public string FilePath {
			get { return (string)GetField("FilePath"); }
			set { SetField("FilePath", value); }
		}
	}
}
