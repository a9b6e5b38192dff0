/*
 * Runs application startup as a queued job. With a cached request header, the first call sets up
 * storage, the device and user headers, server settings, the device type and the banner, news and
 * download subsystems; later calls only post a ShowNewsBanner system event. Without a cached
 * header, it loads settings from the server. The static inited flag is set only when server
 * settings are ready, so a first pass that fails runs again in full. The result reaches the UI as
 * EvInitialized with canContinue.
 */
using System;

using Velmenix.CommonClasses;
using ConnectivityLayer;
using Miretra.EventManager;
using Velmenix.DALs;
using Velmenix.LocalStorage;
using Velmenix.Cache;

namespace Velmenix.BusinessLogics
{
    public class InitController : ControllerBase, IJobController
    {
        ////for Android
        private static global::Android.Content.Context _context = null;

        public InitController(global::Android.Content.Context context)
        {
            _context = context;
        }

        void SystemInit()
        {
        }

        static bool inited = false;
        protected override void DoWork(object[] oModel)
        {
            ModelInit model = GetModel<ModelInit>(oModel);

            if (ModelCached(model.requestHeader))
            {
                if (!inited)
                {
                    LocalStorageBase.Init();


                    LocalSettingsStorage dbPreferences = new LocalSettingsStorage();
                    // "0" is the stored default. The first time it is seen, the Android secure id
                    // is read and saved, so later runs send the same value in the deviceid header.
                    string deviceId = dbPreferences.GetStringSetting(LocalSettingsStorage.SettingsKeys.DevideId, "0");
                    //Keep the same DeviceID
                    if (deviceId.Equals("0"))
                    {
                        deviceId = global::Android.Provider.Settings.Secure.GetString(_context.ContentResolver, global::Android.Provider.Settings.Secure.AndroidId);
                        dbPreferences.SetStringSetting(LocalSettingsStorage.SettingsKeys.DevideId, deviceId);
                    }
                    HttpHeaderMoifierMessageInspector.AddStaticHeader("deviceid", deviceId);



                    ServerSettingsCache.Init();
                    ServerSettingsCache.LoadSettingsFromCache();

                    SystemInit();

                    // Persistents.Device must be set before NewsInternalController.Initialize
                    // below, which reads it to decide whether to start its news timer. Any other
                    // androidType leaves both the endpoint and Device unchanged.
                    if (model.androidType == AndroidType.MiniTablet)
                    {
                        FenviNia.ServiceClientFactory.ResetEndpoint(DeviceType.MiniTablet);
                        Persistents.Device = DeviceType.MiniTablet;
                    }
                    else if (model.androidType == AndroidType.Tablet)
                    {
                        FenviNia.ServiceClientFactory.ResetEndpoint(DeviceType.Tablet);
                        Persistents.Device = DeviceType.Tablet;
                    }
                    BannersStorage.Init();

                    AdInternalController.Initialize();

                    NewsInternalController.Initialize();

                    GeneralDAL.UserId = dbPreferences.GetStringSetting(LocalSettingsStorage.SettingsKeys.UserId, null);
                    HttpHeaderMoifierMessageInspector.AddStaticHeader("userid", GeneralDAL.UserId);

                    // Startup cache cleanup needs the settings' CacheLifeCycle, so it runs only
                    // when settings are ready.
                    model.canContinue = ServerSettingsCache.SettingsReady();
                    if (model.canContinue)
                    {
                        CacheStorage.ClearCacheOnStartup(ServerSettingsCache.GetSettings().CacheLifeCycle);
                    }

                    DownloadIssuesController.Init();

                    BannersInternalController.AttemptShowPromoBanners();
                }
                else
                {
                    model.canContinue = true;

                    ModelSystemEvent modelSystemEvent = new ModelSystemEvent();
                    modelSystemEvent.Event = SystemEventType.ShowNewsBanner;

                    EvGetSystemEvent systemEvent = new EvGetSystemEvent(null, 0, 0, modelSystemEvent);
                    EvOperator.Instance.AddEvent(systemEvent);
                }

                if (model.canContinue)
                    inited = true;
            }
            else
            {
                // A non-cached header skips all one-time local setup and only refreshes settings
                // and issues from the server.
                ServerSettingsCache.LoadSettingsFromServer();
                RestoreController.GetIssuesFromVelmenixOnly();

                model.canContinue = ServerSettingsCache.SettingsReady();
                if (model.canContinue)
                    inited = true;
            }
            ReplyToUI<EvInitialized>(model, ReplyToUIOptions.Normal);
        }

        protected override void ErrorHandler(Exception E, JobQueueItem Item)
        {
            ReplyErrorToUi<EvInitialized>(Item.Parameters[0], E);
        }
    }
}
