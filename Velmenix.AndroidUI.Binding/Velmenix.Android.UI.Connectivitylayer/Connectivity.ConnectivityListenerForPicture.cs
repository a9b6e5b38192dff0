/*
 * Binds the Java BroadcastReceiver subclass Connectivity$ConnectivityListenerForPicture to C#,
 * with calls going both ways. Java's onReceive reaches C# through the handler delegate and
 * n_OnReceive, which rebuild managed wrappers and call the virtual OnReceive. A C# call to
 * OnReceive goes back to Java through a cached method ID, and ThresholdType and ThresholdClass
 * decide whether that call is virtual or nonvirtual.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Velmenix.Android.UI.Connectivitylayer {
	public partial class Connectivity {
		/// <summary>
		/// With DoNotGenerateAcw=true, no Java wrapper class is generated, and the named Java class
		/// is used as it is.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerForPicture", DoNotGenerateAcw=true)]
		public class ConnectivityListenerForPicture : global::Android.Content.BroadcastReceiver {
			internal static IntPtr java_class_handle;
			/// <summary>
			/// FindClass fills java_class_handle on the first read and returns the stored handle on
			/// later reads.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerForPicture", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ConnectivityListenerForPicture); }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says who owns the passed reference.
			/// </summary>
			protected ConnectivityListenerForPicture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

			/// <summary>
			/// The Register attribute on OnReceive names this method. It builds the delegate once
			/// and returns the same delegate afterwards.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				// DoNotTransfer is used because the incoming references belong to the JNI call, so
				// the wrappers must not take them over.
				global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerForPicture __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerForPicture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}

			[global::Android.Runtime.RegisterAttribute ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public unsafe override void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// When the runtime type is exactly this class, the call is virtual. For a C#
				// subclass, the call is nonvirtual to the Java class's onReceive, so
				// base.OnReceive inside an override doesn't re-enter that override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue (p0), new JValue (p1));
			}

		}
	}
}

#pragma warning restore 1591
