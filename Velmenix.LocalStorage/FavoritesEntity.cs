/*
 * Maps one row of the Favorites table, which is unique on the triple Id, Type and SubId.
 */
using System;
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("Favorites")]
	public class FavoritesEntity : CSObject<FavoritesEntity> {
		public FavoritesEntity()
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

		public string SubId {
			get { return (string)GetField("SubId"); }
			// Null is stored as an empty string, because SubId is NOT NULL and part of the unique
			// index. Id with no SubId is therefore one distinct entry.
			set { SetField("SubId", value ?? string.Empty); }
		}

		public DateTime DateAdded {
			get { return (DateTime)GetField("DateAdded"); }
			set { SetField("DateAdded", value); }
		}
	}
}
