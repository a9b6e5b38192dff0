/*
 * Holds server settings in a static field shared by the process, backed by a lazily created
 * singleton instance that owns the storage and SettingsDAL. Settings are loaded either from cache
 * storage, only while none are held yet, or from the server, which overwrites them and writes them
 * back under the fixed ServerSettings key; GetSettings throws while the field is still null.
 */
using Velmenix.CommonClasses;
using Velmenix.DALs;
using FenviNia.DataContracts.Tablet;

namespace Velmenix.Cache
{
	public class ServerSettingsCache : CacheBase<SettingsDAL>
	{
		public void InitCache ()
		{
		}

		public static void Init ()
		{
			lock (_lock_object) {
				if (_instance == null) {
					_instance = new ServerSettingsCache ();
				}
			}
		}

		public static void LoadSettingsFromCache ()
		{
			Init ();
			if (_settings != null) {
				return;
			}
			var res= _instance.GetFromStorage<SettingsContract>("ServerSettings",EntityTypeToInt(CacheEntityType.Settings));
			if(res!=null && res is SettingsContract){
				_settings=res;
			}
		}

		public static void LoadSettingsFromServer ()
		{
			Init ();
			_settings = _instance._dal.GetData ();
			_instance.PutToStorage<SettingsContract> ("ServerSettings", EntityTypeToInt(CacheEntityType.Settings), string.Empty, 0, _settings);
		}

		public static bool SettingsReady ()
		{
			return (_settings != null);
		}
		public static SettingsContract GetSettings ()
		{
			if (_settings == null) {
				throw new ObjectNotFoundException ("Settings can not be requested before they are retrieved", false);
			}
			return _settings;
		}

		private static SettingsContract _settings = null;

		private static object _lock_object = new object ();

		private static ServerSettingsCache _instance = null;

	}
}
