/*
 * Forwards a managed OnReceive call on ConnectivityListenerForDownloadIssues to the Java
 * onReceive(Context, Intent) method through JNI, using the class's cached method ID together with
 * its ThresholdType and ThresholdClass.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Velmenix.Android.UI.Connectivitylayer {
	public partial class Connectivity {
		public partial class ConnectivityListenerForDownloadIssues {

			[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public unsafe override void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				// The method ID is looked up on the first call and reused on every later one.
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// A C# subclass gets a nonvirtual call, so Java runs its own onReceive instead of
				// dispatching back into the C# override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue (p0), new JValue (p1));
			}
		}
	}
}

#pragma warning restore 1591
