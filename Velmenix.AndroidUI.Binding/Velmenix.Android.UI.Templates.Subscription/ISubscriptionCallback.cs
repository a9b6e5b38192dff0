/*
 * Lets managed code and Java exchange a no-argument callback with two outcomes, Success and
 * Failure. The interface is what managed code implements or receives. The invoker wraps a Java
 * object that implements the Java interface and forwards each call to it through JNI. In the other
 * direction, the Register attributes name static handler getters whose delegates take calls from
 * Java and pass them to the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Velmenix.Android.UI.Templates.Subscription {
	// Metadata.xml XPath interface reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/interface[@name='ISubscriptionCallback']"
	[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/ISubscriptionCallback", DoNotGenerateAcw=true)]
	internal interface ISubscriptionCallback : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Maps to the Java failure() method, which has no arguments and a void return; the third
		/// string names the static method that supplies the native callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("failure", "()V", "GetFailureHandler:Velmenix.Android.UI.Templates.Subscription.ISubscriptionCallbackInvoker, Velmenix.AndroidUI.Binding")]
		void Failure ();

		[global::Android.Runtime.Register ("success", "()V", "GetSuccessHandler:Velmenix.Android.UI.Templates.Subscription.ISubscriptionCallbackInvoker, Velmenix.AndroidUI.Binding")]
		void Success ();
	}

	[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/ISubscriptionCallback", DoNotGenerateAcw=true)]
	internal class ISubscriptionCallbackInvoker : Java.Lang.Object, ISubscriptionCallback {
		/// <summary>
		/// Resolved once when the type is initialised, and used only by Validate to check that a
		/// handle implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("velmenix/android/ui/templates/subscription/ISubscriptionCallback");
		IntPtr class_ref;

		public static ISubscriptionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISubscriptionCallback> (handle, transfer);
		}

		internal static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "velmenix.android.ui.templates.subscription.ISubscriptionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking class_ref and then zeroing it lets Dispose run more than once without
			// deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISubscriptionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate has already run in the base call, so an incompatible handle throws before
			// this line. The class comes back as a local reference, which would not outlive the
			// current JNI frame, so it is promoted to a global one.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISubscriptionCallbackInvoker); }
		}

		static Delegate cb_failure;
		IntPtr id_failure;
#pragma warning disable 0169
		static Delegate GetFailureHandler ()
		{
			// The delegate is built on first request and then shared by all instances, since it
			// uses no instance state.
			if (cb_failure == null)
				cb_failure = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Failure);
			return cb_failure;
		}

		static void n_Failure (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking ownership of its reference, then forwards the
			// call to the managed implementation.
			ISubscriptionCallback __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Templates.Subscription.ISubscriptionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Failure ();
		}
#pragma warning restore 0169

		public void Failure ()
		{
			// The method ID is cached per invoker because it is looked up on the wrapped object's
			// own class.
			if (id_failure == IntPtr.Zero)
				id_failure = JNIEnv.GetMethodID (class_ref, "failure", "()V");
			JNIEnv.CallVoidMethod (Handle, id_failure);
		}

		static Delegate cb_success;
		IntPtr id_success;
#pragma warning disable 0169
		static Delegate GetSuccessHandler ()
		{
			if (cb_success == null)
				cb_success = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Success);
			return cb_success;
		}

		static void n_Success (IntPtr jnienv, IntPtr native__this)
		{
			ISubscriptionCallback __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Templates.Subscription.ISubscriptionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Success ();
		}
#pragma warning restore 0169

		public void Success ()
		{
			if (id_success == IntPtr.Zero)
				id_success = JNIEnv.GetMethodID (class_ref, "success", "()V");
			JNIEnv.CallVoidMethod (Handle, id_success);
		}

	}
}
