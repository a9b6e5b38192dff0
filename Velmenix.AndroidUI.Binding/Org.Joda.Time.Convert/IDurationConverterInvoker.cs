/*
 * Lets .NET code call a Java object that implements org.joda.time.convert.DurationConverter
 * through JNI, and supplies the static callbacks Java uses to reach managed implementations of the
 * same interface. The constructor checks the handle and keeps a global reference to the object's
 * runtime class. Both members look up their Java method IDs against that class on first use and
 * cache them per instance. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Convert {
	[global::Android.Runtime.RegisterAttribute ("org/joda/time/convert/DurationConverter", DoNotGenerateAcw=true)]
	internal class IDurationConverterInvoker : global::Java.Lang.Object, global::Org.Joda.Time.Convert.IDurationConverter {

		/// <summary>
		/// Looked up once per type and used only by Validate to check that incoming handles
		/// implement the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("org/joda/time/convert/DurationConverter");
		IntPtr class_ref;

		public IDurationConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's own runtime class is used, not the interface class, and method IDs are
			// later resolved against it. The local reference becomes a global one so it outlives
			// the current JNI frame, then the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static new global::Org.Joda.Time.Convert.IDurationConverter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Convert.IDurationConverter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a non-matching object is
			// rejected with an InvalidCastException naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.joda.time.convert.DurationConverter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion means a second Dispose call skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDurationConverterInvoker); }
		}

		static Delegate cb_getDurationMillis_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and the same instance is returned afterwards.
		/// </summary>
		static Delegate GetGetDurationMillis_Ljava_lang_Object_Handler ()
		{
			if (cb_getDurationMillis_Ljava_lang_Object_ == null)
				cb_getDurationMillis_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long>) n_GetDurationMillis_Ljava_lang_Object_);
			return cb_getDurationMillis_Ljava_lang_Object_;
		}

		static long n_GetDurationMillis_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are wrapped with DoNotTransfer because Java still owns these
			// references. The call is then forwarded to the managed implementation.
			global::Org.Joda.Time.Convert.IDurationConverter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Convert.IDurationConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetDurationMillis (p0);
		}
#pragma warning restore 0169

		IntPtr id_getDurationMillis_Ljava_lang_Object_;
		public unsafe long GetDurationMillis (global::Java.Lang.Object p0)
		{
			// The signature "(Ljava/lang/Object;)J" means one Object argument and a Java long
			// result.
			if (id_getDurationMillis_Ljava_lang_Object_ == IntPtr.Zero)
				id_getDurationMillis_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getDurationMillis", "(Ljava/lang/Object;)J");
			return JNIEnv.CallLongMethod  (Handle, id_getDurationMillis_Ljava_lang_Object_, new JValue (p0));
		}

		static Delegate cb_getSupportedType;
#pragma warning disable 0169
		static Delegate GetGetSupportedTypeHandler ()
		{
			if (cb_getSupportedType == null)
				cb_getSupportedType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSupportedType);
			return cb_getSupportedType;
		}

		static IntPtr n_GetSupportedType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Convert.IDurationConverter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Convert.IDurationConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned Class goes back to Java as a new local JNI handle.
			return JNIEnv.ToLocalJniHandle (__this.SupportedType);
		}
#pragma warning restore 0169

		IntPtr id_getSupportedType;
		public unsafe global::Java.Lang.Class SupportedType {
			get {
				if (id_getSupportedType == IntPtr.Zero)
					id_getSupportedType = JNIEnv.GetMethodID (class_ref, "getSupportedType", "()Ljava/lang/Class;");
				// CallObjectMethod yields a local reference, and TransferLocalRef gives the
				// wrapper responsibility for releasing it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_getSupportedType), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
