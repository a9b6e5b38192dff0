/*
 * Wraps the Java class RestorePurchasesWaitDialog, a DialogFragment, so managed code can construct
 * it and call its static initClass method through JNI. Each member resolves the Java class through
 * class_ref, looks up the needed JNI method ID on first use, caches it in a static field, and then
 * calls into Java. ThresholdClass and ThresholdType tell the Android.Runtime base class which Java
 * class and managed type mark the line between this wrapper and any managed subclass.
 */
using System;
using Android.App;
using Android.Runtime;

namespace Velmenix.Android.UI.Viewcontrollers.Settings
{
	[global::Android.Runtime.RegisterAttribute("velmenix/android/ui/viewcontrollers/settings/RestorePurchasesWaitDialog", DoNotGenerateAcw=true)]
	public partial class RestorePurchasesWaitDialog : global::Android.App.DialogFragment
	{
		/// <summary>
		/// Cached JNI class reference, filled by FindClass on the first read of class_ref and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of that reference, and no new Java instance is created.
		/// </summary>
		protected RestorePurchasesWaitDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the two-argument Java constructor, looked up once and shared by every
		/// instance.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_FragmentManager_Lvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_;
		[Register (".ctor", "(Landroid/app/FragmentManager;Lvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V", "")]
		public unsafe RestorePurchasesWaitDialog (global::Android.App.FragmentManager p0, global::Velmenix.Android.UI.Viewcontrollers.Settings.IRestorePurchaseCallback p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so creating another here
			// would make a second, orphaned instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass has its own Java peer class, so it is created from GetType()
				// by signature rather than through the cached constructor ID, which belongs to
				// this base class only.
				if (GetType () != typeof (RestorePurchasesWaitDialog)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/FragmentManager;Lvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
					// SetHandle must run between the two calls, because FinishCreateInstance works
					// on Handle.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/FragmentManager;Lvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1));
					return;
				}

				// Lazy lookup; after the first construction the cached ID skips GetMethodID.
				if (id_ctor_Landroid_app_FragmentManager_Lvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_ == IntPtr.Zero)
					id_ctor_Landroid_app_FragmentManager_Lvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/FragmentManager;Lvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_FragmentManager_Lvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_FragmentManager_Lvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1));
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/viewcontrollers/settings/RestorePurchasesWaitDialog", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by the base class to tell calls on this exact type from calls on
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RestorePurchasesWaitDialog); }
		}

		static IntPtr id_initClass_Landroid_app_FragmentManager_ILvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_;
		/// <summary>
		/// Calls Java's static initClass with a FragmentManager, an int and a restore-purchase
		/// callback, each passed as a JValue holding its handle; no instance is needed, and nothing
		/// is returned.
		/// </summary>
		[Register ("initClass", "(Landroid/app/FragmentManager;ILvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V", "")]
		public static unsafe void InitClass (global::Android.App.FragmentManager p0, int p1, global::Velmenix.Android.UI.Viewcontrollers.Settings.IRestorePurchaseCallback p2)
		{
			if (id_initClass_Landroid_app_FragmentManager_ILvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_ == IntPtr.Zero)
				id_initClass_Landroid_app_FragmentManager_ILvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_ = JNIEnv.GetStaticMethodID (class_ref, "initClass", "(Landroid/app/FragmentManager;ILvelmenix/android/ui/viewcontrollers/settings/IRestorePurchaseCallback;)V");
			try {

				JNIEnv.CallStaticVoidMethod (class_ref, id_initClass_Landroid_app_FragmentManager_ILvelmenix_android_ui_viewcontrollers_settings_IRestorePurchaseCallback_, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
			} finally {
			}
		}
	}
}
