/*
 * Maps one row of the BannerShows table: one recorded banner event with its banner, time, event
 * code and release id. The integer Id is the table's INTEGER PRIMARY KEY, so a new row gets its
 * value from the database.
 */
using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("BannerShows")]
	public class BannerShow : CSObject<BannerShow,int> {
		public BannerShow()
			: base() {
		}

		public int Id {
			get { return (int)GetField("Id"); }
			set { SetField("Id", value); }
		}

		public string BannerId {
			get { return (string)GetField("BannerId"); }
			set { SetField("BannerId", value); }
		}

		public DateTime ShownAt {
			get { return (DateTime)GetField("ShownAt"); }
			set { SetField("ShownAt", value); }
		}

		/// <summary>
		/// Holds 0 or 1. RecordView writes 0, the unsent-statistics queries select rows with 0, and
		/// RemoveObsolete deletes only rows with 1.
		/// </summary>
		public int StatSent {
			get { return (int)GetField("StatSent"); }
			set { SetField("StatSent", value); }
		}

		public string AdLastChangeId {
			get { return (string)GetField("AdLastChangeId"); }
			set { SetField("AdLastChangeId", value); }
		}

		public int EventId {
			get { return (int)GetField("EventId"); }
			set { SetField("EventId", value); }
		}
	}
}
