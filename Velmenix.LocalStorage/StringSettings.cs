/*
 * Maps one text setting in the StringSettings table, keyed by an integer. SettingsValue may be
 * null, since that column allows it.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("StringSettings")]
	public class StringSettings : CSObject<StringSettings, int> {
		public StringSettings()
			: base() {
		}

		public int SettingsKey {
			get { return (int)GetField("SettingsKey"); }
			set { SetField("SettingsKey", value); }
		}

		public string SettingsValue {
			get { return (string)GetField("SettingsValue"); }
			set { SetField("SettingsValue", value); }
		}
	}
}
