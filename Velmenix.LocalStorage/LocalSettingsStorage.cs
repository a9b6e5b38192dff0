using Vici.CoolStorage;

namespace Velmenix.LocalStorage {
	public class LocalSettingsStorage : LocalStorageBase {
		/// <summary>
		/// These numbers are the SettingsKey values stored in IntSettings and StringSettings.
		/// Renumbering a key loses its stored value.
		/// </summary>
		public enum SettingsKeys {
			RegionId = 1,
			UserId = 2,
			DocFontSize = 3,
			DeviceId = 4,
			AndroidDeviceType = 5,
			PNtoken = 6,
			PNversion = 7,
			GCMAppId = 8,
			// other names of the keys above
			Region = RegionId,
			AndroidType = AndroidDeviceType,
			NEW_ANDROID_TYPE = AndroidDeviceType,
			DevideId = DeviceId,
			pushNotificationsToken = PNtoken,
			appVersionCode = PNversion
		}

		public LocalSettingsStorage() {
		}

		/// <summary>
		/// Вернуть значение настроек
		/// </summary>
		/// <param name="key">Ключ</param>
		/// <param name="DefaultVal">Значение по умолчанию, если такой настройки еще нет</param>
		public int GetIntSetting(SettingsKeys key, int DefaultVal) {
			// Int and string settings live in separate tables, so one key can hold both kinds.
			var settings = IntSettings.ReadSafe((int)key);
			if (settings == null) {
				return DefaultVal;
			}
			return settings.SettingsValue;
		}

		/// <summary>
		/// Задать или обновить настройку
		/// </summary>
		/// <param name="key">Ключ</param>
		/// <param name="Value">Значение</param>
		public void SetIntSetting(SettingsKeys key, int Value) {
			var settings = IntSettings.ReadSafe((int)key);
			if (settings == null) {				
				settings = new IntSettings();
				settings.SettingsKey = (int)key;				
			}
			settings.SettingsValue = Value;
			settings.Save();
		}

		/// <summary>
		/// Вернуть строку с настройками
		/// </summary>
		/// <param name="key">Ключ</param>
		public string GetStringSetting(SettingsKeys key, string DefaultVal = null) {
			var settings = StringSettings.ReadSafe((int)key);
			if (settings == null) {
				return DefaultVal;
			}
			return settings.SettingsValue;
		}

		/// <summary>
		/// Задать или обновить настройку
		/// </summary>
		/// <param name="key">Ключ</param>
		/// <param name="Value">Значение</param>
		public void SetStringSetting(SettingsKeys key, string Value) {
			// A null Value is stored as is, because the column is nullable. GetStringSetting then
			// returns null, not DefaultVal.
			var settings = StringSettings.ReadSafe((int)key);
			if (settings == null) {
				settings = new StringSettings();
				settings.SettingsKey = (int)key;
			}
			settings.SettingsValue = Value;
			settings.Save();
		}
	}
}
