/*
 * Wraps the Java SettingsActivityModule, a plain Java object built from a SettingsActivity, and
 * exposes only its construction. The constructor follows the same steps as the other wrappers
 * here. It keeps an already attached handle, builds a managed subclass by its runtime type, and
 * otherwise calls the cached constructor ID on class_ref.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Viewcontrollers.Settings
{
	[global::Android.Runtime.RegisterAttribute("velmenix/android/ui/viewcontrollers/settings/SettingsActivityModule", DoNotGenerateAcw=true)]
	public partial class SettingsActivityModule : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;

		protected SettingsActivityModule(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the constructor that takes a SettingsActivity, looked up once.
		/// </summary>
		static IntPtr id_ctor_Lvelmenix_android_ui_viewcontrollers_settings_SettingsActivity_;
		[Register (".ctor", "(Lvelmenix/android/ui/viewcontrollers/settings/SettingsActivity;)V", "")]
		public unsafe SettingsActivityModule (global::Velmenix.Android.UI.Viewcontrollers.Settings.SettingsActivity p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer, so it cannot use the base constructor
				// ID.
				if (GetType () != typeof (SettingsActivityModule)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lvelmenix/android/ui/viewcontrollers/settings/SettingsActivity;)V", new global::Android.Runtime.JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lvelmenix/android/ui/viewcontrollers/settings/SettingsActivity;)V", new global::Android.Runtime.JValue (p0));
					return;
				}

				if (id_ctor_Lvelmenix_android_ui_viewcontrollers_settings_SettingsActivity_ == IntPtr.Zero)
					id_ctor_Lvelmenix_android_ui_viewcontrollers_settings_SettingsActivity_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelmenix/android/ui/viewcontrollers/settings/SettingsActivity;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lvelmenix_android_ui_viewcontrollers_settings_SettingsActivity_, new global::Android.Runtime.JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lvelmenix_android_ui_viewcontrollers_settings_SettingsActivity_, new global::Android.Runtime.JValue (p0));
			} finally {
				// Keeps the activity wrapper reachable until both JNI calls that pass its handle
				// have returned, on every path, including the early return.
				global::System.GC.KeepAlive (p0);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/viewcontrollers/settings/SettingsActivityModule", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettingsActivityModule); }
		}
	}
}
