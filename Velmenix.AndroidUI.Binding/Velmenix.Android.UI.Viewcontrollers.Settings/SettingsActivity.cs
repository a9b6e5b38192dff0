/*
 * Wraps the Java SettingsActivity, a VelmenixBaseActivity that also listens for CompoundButton
 * check changes, together with its nested PreferenceFragment SettingsFragment. Managed callers
 * reach Java through JNI method IDs resolved against class_ref and cached in static fields. For
 * onCheckedChanged, control also runs the other way: Java invokes the registered connector, which
 * finds the managed wrapper and calls the virtual OnCheckedChanged. That method calls back into
 * Java, choosing a virtual or a non-virtual call depending on whether the object is exactly this
 * type or a managed subclass.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Viewcontrollers.Settings
{
	[global::Android.Runtime.RegisterAttribute("velmenix/android/ui/viewcontrollers/settings/SettingsActivity", DoNotGenerateAcw=true)]
	public partial class SettingsActivity : global::Velmenix.Android.UI.App.VelmenixBaseActivity, global::Android.Widget.CompoundButton.IOnCheckedChangeListener
	{
		internal static IntPtr java_class_handle;

		protected SettingsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SettingsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses get their own Java peer, so they are built from GetType()
				// instead of this class's cached constructor.
				if (GetType () != typeof (SettingsActivity)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/viewcontrollers/settings/SettingsActivity", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SettingsActivity); }
		}

		/// <summary>
		/// Static factory: Java's createIntent builds an Intent from a Context and an int, and the
		/// result comes back as a local reference.
		/// </summary>
		static IntPtr id_createIntent_Landroid_content_Context_I;
		[Register ("createIntent", "(Landroid/content/Context;I)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent CreateIntent (global::Android.Content.Context p0, int p1)
		{
			if (id_createIntent_Landroid_content_Context_I == IntPtr.Zero)
				id_createIntent_Landroid_content_Context_I = JNIEnv.GetStaticMethodID (class_ref, "createIntent", "(Landroid/content/Context;I)Landroid/content/Intent;");
			try {

				// TransferLocalRef lets the Intent wrapper take over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createIntent_Landroid_content_Context_I, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call is done with its handle;
				// p1 is a plain int and needs no such guard.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed callback, built once by the handler method named in the
		/// Register attribute on OnCheckedChanged.
		/// </summary>
		static Delegate cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute when it
		/// registers natives; warning 0169 is silenced because nothing in C# calls it.
		/// </summary>
		static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler ()
		{
			// CreateDelegate wraps the method so a managed exception goes through the runtime's
			// handler instead of passing straight into Java.
			if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
				cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
			return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		}

		static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// DoNotTransfer is used because Java keeps ownership of the incoming references; the
			// wrappers only borrow them.
			global::Velmenix.Android.UI.Viewcontrollers.Settings.SettingsActivity __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Viewcontrollers.Settings.SettingsActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.CompoundButton p0 = global::Java.Lang.Object.GetObject<global::Android.Widget.CompoundButton> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override runs when Java fires the listener.
			__this.OnCheckedChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		[Register ("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.CompoundButton p0, bool p1)
		{
			if (id_onCheckedChanged_Landroid_widget_CompoundButton_Z == IntPtr.Zero)
				id_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNIEnv.GetMethodID (class_ref, "onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V");
			try {

				// For an exact SettingsActivity, a virtual call lets Java dispatch. For a managed
				// subclass whose override calls base.OnCheckedChanged, a virtual call would come
				// back to that override and recurse, so the else branch calls the Java method on
				// ThresholdClass non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCheckedChanged_Landroid_widget_CompoundButton_Z, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V"), new JValue (p0), new JValue (p1));
			} finally {
				// Keeps the button wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute("velmenix/android/ui/viewcontrollers/settings/SettingsActivity$SettingsFragment", DoNotGenerateAcw=true)]
		public partial class SettingsFragment : global::Android.Preferences.PreferenceFragment
		{
			/// <summary>
			/// Separate from the outer class's cache, because the nested class is its own Java
			/// class (the $-qualified name).
			/// </summary>
			internal static IntPtr java_class_handle;

			protected SettingsFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			[Register (".ctor", "()V", "")]
			public unsafe SettingsFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Same subclass rule as the outer constructor, checked against the nested
					// type.
					if (GetType () != typeof (SettingsActivity.SettingsFragment)) {
						SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/viewcontrollers/settings/SettingsActivity$SettingsFragment", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SettingsActivity.SettingsFragment); }
			}
		}
	}
}
