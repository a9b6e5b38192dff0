/*
 * Maps rows of the Cache table, keyed by the pair Id and Type, with hash, blobs, access time and
 * flags. CacheStorage works on these mapped objects internally and hands out CachedEntity copies.
 */
using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("Cache")]
	internal class CachedEntityInternal : CSObject<CachedEntityInternal> {
		public CachedEntityInternal()
			: base() {

		}

		public string Id {
			get { return (string)GetField("Id"); }
			set { SetField("Id", value); }
		}

		public int Type {
			get { return (int)GetField("Type"); }
			set { SetField("Type", value); }
		}

		public string Hash {
			get { return (string)GetField("Hash"); }
			set { SetField("Hash", value); }
		}

		/// <summary>
		/// Stored as 0 or 1. Both ClearCache and ClearCacheOnStartup delete only rows with 0, and
		/// ClearCacheOnStartup also needs InDownloadedIssue 0 and an old LastAccess.
		/// </summary>
		public int InFavorites {
			get { return (int)GetField("InFavorites"); }
			set { SetField("InFavorites", value); }
		}

		public int InDownloadedIssue {
			get { return (int)GetField("InDownloadedIssue"); }
			set { SetField("InDownloadedIssue", value); }
		}

		/// <summary>
		/// CacheStorage.Put and Get set this to the current time, and ClearCacheOnStartup compares
		/// it with its cutoff date.
		/// </summary>
		public DateTime LastAccess {
			get { return (DateTime)GetField("LastAccess"); }
			set { SetField("LastAccess", value); }
		}

		public byte[] Data {
			get { return (byte[])GetField("Data"); }
			set { SetField("Data", value); }
		}

		public byte[] DataProto {
			get { return (byte[])GetField("DataProto"); }
			set { SetField("DataProto", value); }
		}
	}

	/// <summary>
	/// A detached copy of one cache row. CacheStorage.Get returns it, so a caller changing its
	/// fields changes nothing in the database.
	/// </summary>
	public class CachedEntity {
		public string Id;
		public int Type;
		public string Hash;
		public int InFavorites;
		public int InDownloadedIssue;
		public DateTime LastAccess;
		public byte[] Data;
		public byte[] DataProto;
	}
}
