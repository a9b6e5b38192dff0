/*
 * Maps one row of the Banners table through the CoolStorage mapper, keyed by the string Id. Each
 * property reads or writes its own column through GetField and SetField, and nothing is stored
 * until Save is called.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("Banners")]
	public class Banner : CSObject<Banner, string> {
		public Banner()
			: base() {
		}

		public string Id {
			get { return (string)GetField("Id"); }
			set { SetField("Id", value); }
		}

		public string BigBodyUrl {
			get { return (string)GetField("BigBodyUrl"); }
			set { SetField("BigBodyUrl", value); }
		}

		public string SmallBodyUrl {
			get { return (string)GetField("SmallBodyUrl"); }
			set { SetField("SmallBodyUrl", value); }
		}

		/// <summary>
		/// BannersStorage fills this and SmallBody with the path of a cached HTML file, not with
		/// the markup itself.
		/// </summary>
		public string BigBody {
			get { return (string)GetField("BigBody"); }
			set { SetField("BigBody", value); }
		}

		public string SmallBody {
			get { return (string)GetField("SmallBody"); }
			set { SetField("SmallBody", value); }
		}
	}
}
