/*
 * Lets managed code call a Java object that implements the touch interface, and passes calls made
 * on the Java side back to a managed implementation. The constructor first checks the handle
 * against the interface class. It then takes a global reference to the object's concrete class,
 * and method IDs are resolved against that reference. Dispose releases the reference. Outgoing
 * calls resolve their method ID once per instance and then use CallVoidMethod. Incoming calls use
 * static delegates, created on first request, whose callbacks look up the managed target and its
 * argument before forwarding.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Utils.Touch {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/interface[@name='ITouchInterface']"
	[global::Android.Runtime.Register("velmenix/android/ui/utils/touch/ITouchInterface", DoNotGenerateAcw=true)]
	internal class ITouchInterfaceInvoker : Java.Lang.Object, ITouchInterface {

		/// <summary>
		/// Resolved once, when the type initializes, and shared by every instance; Validate tests
		/// handles against it.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("velmenix/android/ui/utils/touch/ITouchInterface");
	
		/// <summary>
		/// Holds the runtime class of the wrapped object, not the interface class. This invoker
		/// owns the global reference and deletes it in Dispose.
		/// </summary>
		IntPtr class_ref;
	
		public static ITouchInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITouchInterface> (handle, transfer);
		}
	
		/// <summary>
		/// Runs inside the base constructor call, before the base takes ownership of the handle. An
		/// object that does not implement the interface throws InvalidCastException, and no wrapper
		/// is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "velmenix.android.ui.utils.touch.ITouchInterface"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field means a second Dispose call skips DeleteGlobalRef instead of
			// deleting the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITouchInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stays valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get {return this.class_ref; }
		}

		protected override Type ThresholdType {
			get {return typeof (ITouchInterfaceInvoker); }
		}

		static Delegate cb_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_;
		/// <summary>
		/// The delegate is static, so it is built on first request and then shared by all
		/// instances.
		/// </summary>
		static Delegate GetNotifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_Handler ()
		{
			if (cb_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_ == null)
				cb_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_);
			return cb_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_;
		}
	
		static void n_NotifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references owned by the Java caller, so the wrappers made
			// here never delete them.
			ITouchInterface __this = Java.Lang.Object.GetObject<ITouchInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			TouchInterfaceScrollDirection p0 = Java.Lang.Object.GetObject<TouchInterfaceScrollDirection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.NotifyScroll (p0);
		}
	
		IntPtr id_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_;
		public void NotifyScroll (TouchInterfaceScrollDirection p0)
		{
			// The ID is cached in an instance field because it is looked up on this instance's
			// class_ref. Each new invoker therefore resolves it once on its first call.
			if (id_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_ == IntPtr.Zero)
				id_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_ = JNIEnv.GetMethodID (class_ref, "notifyScroll", "(Lvelmenix/android/ui/utils/touch/ITouchInterface$ScrollDirection;)V");
			JNIEnv.CallVoidMethod (Handle, id_notifyScroll_Lvelmenix_android_ui_utils_touch_ITouchInterface_ScrollDirection_, new JValue (p0));
		}

		static Delegate cb_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_;
		static Delegate GetNotifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_Handler ()
		{
			if (cb_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_ == null)
				cb_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NotifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_);
			return cb_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_;
		}
	
		static void n_NotifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITouchInterface __this = Java.Lang.Object.GetObject<ITouchInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			TouchInterfaceSwipeMethod p0 = Java.Lang.Object.GetObject<TouchInterfaceSwipeMethod> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.NotifySwipe (p0);
		}
	
		IntPtr id_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_;
		public void NotifySwipe (TouchInterfaceSwipeMethod p0)
		{
			if (id_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_ == IntPtr.Zero)
				id_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_ = JNIEnv.GetMethodID (class_ref, "notifySwipe", "(Lvelmenix/android/ui/utils/touch/ITouchInterface$SwipeMethod;)V");
			JNIEnv.CallVoidMethod (Handle, id_notifySwipe_Lvelmenix_android_ui_utils_touch_ITouchInterface_SwipeMethod_, new JValue (p0));
		}
	}
}
