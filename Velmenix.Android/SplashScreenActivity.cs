/*
 * Android activity that, on creation, turns on debug logging and copies a script ID and a
 * push-notification name from the manifest meta-data into shared Constants. It then runs base
 * creation, logging any exception instead of rethrowing it, and sets up the billing controller
 * every time. The connectivity and queue controllers are set up once per process, and activity
 * results are passed on to the billing controller.
 */
using System;

using ConnectivityLayer;

using Andr = global::Android;
using Android.OS;
using Velmenix.BusinessLogics;
using Velmenix.CommonClasses;

namespace Velmenix.Android
{
    [global::Android.App.Activity(Label = "Velmenix.Android")]
	public class SplashScreenActivity : global::Android.App.Activity
	{
		/// <summary>
		/// This flag is static, so it outlives recreated activity instances within one process and
		/// guards the one-time setup below.
		/// </summary>
		private static bool inited = false;
		private static string TAG = "SplashScreenActivity";
		protected override void OnCreate(Bundle savedInstanceState)
		{
            Miretra.Logger.Log.WriteLogLevel = Miretra.Logger.Log.LogLevel.Debug;
            // The MetaData flag makes the returned info carry the manifest meta-data bundle that
            // is read below.
            Andr.Content.PM.ApplicationInfo ai = this.PackageManager.GetApplicationInfo(this.PackageName, Andr.Content.PM.PackageInfoFlags.MetaData);

            //Значения ScriptId, PushNotificationName встраиваем в android manifest для проектов. 
            Constants.mScriptID = ai.MetaData.GetInt("ScriptID");
            Constants.PushNotificationName = ai.MetaData.GetString("PushNotificationName");

            try
            {
                Miretra.Logger.Log.Info(TAG, "SplashScreenActivity.OnCreate, base.onCreate inited=" + inited.ToString());
                base.OnCreate(savedInstanceState);
            }
            catch (Exception ex)
            {
                Miretra.Logger.Log.Info(TAG, "base.OnCreate on SplashScreenActivity.OnCreate " + ex.Message);
            }
			Miretra.Logger.Log.Info(TAG, "SplashScreenActivity.OnCreate inited=" + inited.ToString());
			Miretra.Logger.Log.Info(TAG, "INIT IABController");
            // This runs on every creation, unlike the guarded block below.
            IABController.Init(this);


			if (!inited)
            {
				Miretra.Logger.Log.Info(TAG, "INIT BL START");
				// If either init call throws, inited stays false, so the setup is attempted again
				// on the next creation.
				ConnectivityEventsController.InitController(new ConnectivityAndroidEventsController(this));
                QueueController.InitController(this);
				inited = true;
				Miretra.Logger.Log.Info(TAG, "INIT BL END");
			}
			Miretra.Logger.Log.Info(TAG, "SplashScreenActivity.OnCreate finished");
		}

		protected override void OnActivityResult(int requestCode, Andr.App.Result resultCode, global::Android.Content.Intent data)
		{
			Miretra.Logger.Log.Info(TAG, "SplashScreenActivity.OnActivityResult");
            // Every result is forwarded whatever its request code, leaving the billing controller
            // to decide which ones it handles.
            IABController.ActivityResultProcess(requestCode, resultCode, data);
		}
	}
}
