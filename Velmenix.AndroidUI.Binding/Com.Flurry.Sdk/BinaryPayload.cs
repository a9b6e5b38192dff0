/*
 * Wraps a Java class through JNI so that managed code can build it from a byte array or from a
 * ReportingBridge, and read a byte array back from it. Each constructor returns at once if a Java
 * handle already exists. Otherwise it creates the Java instance by the runtime type when
 * subclassed, or through a cached class and constructor ID. GetBytes and the n_A callback let Java
 * and managed overrides reach each other. Method IDs and the class reference are cached in static
 * fields on first use.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.flurry.sdk']/class[@name='cj']"
	[global::Android.Runtime.Register ("com/flurry/sdk/cj", DoNotGenerateAcw=true)]
	public class BinaryPayload : global::Java.Lang.Object {

		/// <summary>
		/// The runtime calls this to wrap an existing Java object, and transfer decides whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected BinaryPayload (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.flurry.sdk']/class[@name='cj']/constructor[@name='cj' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public BinaryPayload (byte[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
			// A non-zero handle means a Java reference already backs this object, so no new Java
			// instance is made.
			if (Handle != IntPtr.Zero) {
					return;
			}

			var native_p0 = JNIEnv.NewArray (p0);
			// Subclasses are created through their own registered Java type, so Java-side calls
			// can reach their managed overrides.
			if (GetType () != typeof (BinaryPayload)) {
				SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "([B)V", new JValue (native_p0));
				// The Java array is copied back into p0, so changes the Java constructor made show
				// up in the caller's array. The local reference is then freed; a null p0 skips
				// both steps.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return;
			}

			// The constructor ID is looked up once and kept for every later construction.
			if (id_ctor_arrayB == IntPtr.Zero)
				id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, new JValue (native_p0)),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}


		}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.flurry.sdk']/class[@name='cj']/constructor[@name='cj' and count(parameter)=1 and parameter[1][@type='com.flurry.sdk.ck']]"
		[Register (".ctor", "(Lcom/flurry/sdk/ck;)V", "")]
		public BinaryPayload (global::Com.Flurry.Sdk.ReportingBridge p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
			if (Handle != IntPtr.Zero) {
					return;
			}

			if (GetType () != typeof (BinaryPayload)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/flurry/sdk/ck;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/flurry/sdk/ck;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Lcom_flurry_sdk_ck_ == IntPtr.Zero)
				id_ctor_Lcom_flurry_sdk_ck_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/flurry/sdk/ck;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_flurry_sdk_ck_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_flurry_sdk_ck_, new JValue (p0));

		}

		/// <summary>
		/// Set by FindClass the first time class_ref is read, then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/sdk/cj", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BinaryPayload); }
		}

		static IntPtr id_ctor_arrayB;
		static IntPtr id_ctor_Lcom_flurry_sdk_ck_;
		static Delegate cb_a;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once; the GetBytes Register attribute names this method, so Java
		/// can dispatch to a managed override.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Flurry.Sdk.BinaryPayload __this = global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.BinaryPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is copied into a new Java array that is handed back to Java.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		static IntPtr id_a;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='cj']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()[B", "GetAHandler")]
		public virtual byte[] GetBytes ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()[B");
			// The exact type uses a virtual call, while subclasses call the Java implementation
			// nonvirtually, so an override calling base does not loop back through n_A.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
