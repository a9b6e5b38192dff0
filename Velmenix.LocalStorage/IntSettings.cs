/*
 * Maps one integer setting in the IntSettings table. LocalSettingsStorage reads and writes it by
 * casting a SettingsKeys value to SettingsKey.
 */
using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	[MapTo("IntSettings")]
	public class IntSettings : CSObject<IntSettings, int> {
		public IntSettings()
			: base() {
		}

		public int SettingsKey {
			get { return (int)GetField("SettingsKey"); }
			set { SetField("SettingsKey", value); }
		}

		public int SettingsValue {
			get { return (int)GetField("SettingsValue"); }
			set { SetField("SettingsValue", value); }
		}
	}
}
