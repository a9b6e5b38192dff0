/*
 * Job that reads, and optionally writes, user settings kept in LocalSettingsStorage. When saveData
 * is set, DoWork first saves region, font size and device type. It then always refills the model
 * from storage, which also switches the service endpoint and Persistents.Device to match the
 * stored device type. GetRegionId is static and is called by other controllers.
 */
using System;
using Android.Content;
using Android.Content.PM;
using ConnectivityLayer;
using Velmenix.Cache;
using Velmenix.LocalStorage;
using Velmenix.CommonClasses;

namespace Velmenix.BusinessLogics
{
	public class SettingsController : ControllerBase, IJobController
	{
		#region constructor

		public SettingsController (Context context)
		{
			_context = context;
		}

		#endregion

		/// <summary>
		/// Static, so FillModel uses the context of the most recently constructed instance.
		/// </summary>
		private static Context _context = null;
		private static LocalSettingsStorage _storage = new LocalSettingsStorage ();

		private void UpdateSettings(ModelSettings model)
		{
			_storage.SetIntSetting (LocalSettingsStorage.SettingsKeys.Region, model.regionId);
			_storage.SetIntSetting (LocalSettingsStorage.SettingsKeys.DocFontSize, CacheEntityTypeConverter.ToInt(model.docFontSize));
			_storage.SetIntSetting (LocalSettingsStorage.SettingsKeys.AndroidType,
			                        CacheEntityTypeConverter.ToInt (model.androidType));
		}

		/// <summary>
		/// Prefers the stored region. Without one it falls back to the server's default region once
		/// server settings are ready, and to 77 before that.
		/// </summary>
		public static int GetRegionId()
		{
			if (ServerSettingsCache.SettingsReady ())
				return _storage.GetIntSetting (LocalSettingsStorage.SettingsKeys.Region, ServerSettingsCache.GetSettings().DefaultRegionId);
			else
				return _storage.GetIntSetting (LocalSettingsStorage.SettingsKeys.Region, 77);
		}
  
		private void FillModel(ModelSettings model)
		{
			model.regionId = GetRegionId ();

			model.userId = _storage.GetStringSetting (LocalSettingsStorage.SettingsKeys.UserId, string.Empty);
			model.docFontSize =
				(DocFontSize)_storage.GetIntSetting (LocalSettingsStorage.SettingsKeys.DocFontSize, 1);
			// The version name comes from the package info of the stored context.
			PackageInfo info = _context.PackageManager.GetPackageInfo (_context.PackageName, 0);
			model.appVersion = info.VersionName;
			model.androidType =
				(AndroidType)_storage.GetIntSetting (LocalSettingsStorage.SettingsKeys.AndroidType, 0);
			// Any stored type other than ATV selects the tablet endpoint and device.
			if(model.androidType == AndroidType.ATV)
			{
				FenviNia.ServiceClientFactory.ResetEndpoint(DeviceType.AndroidATV);
				Persistents.Device = DeviceType.AndroidATV;
			}
			else
			{
				FenviNia.ServiceClientFactory.ResetEndpoint(DeviceType.AndroidTablet);
				Persistents.Device = DeviceType.AndroidTablet;
			}
			model.serverSettings = ServerSettingsCache.GetSettings ();
		}
		#region liskov

		protected override void DoWork (object[] oModel)
		{
			ModelSettings model = GetModel<ModelSettings> (oModel);
			if (model.saveData)
			{
				UpdateSettings (model);
			}

			FillModel (model);
			ReplyToUI<EvsPutSettings> (model);
		}



		protected override void ErrorHandler (Exception E, JobQueueItem Item)
		{
			ReplyErrorToUi<EvsPutSettings> (Item.Parameters [0], E);
		}

		#endregion
	}
}
