/*
 * Exposes the Java class org.joda.time.base.AbstractPeriod to C# through JNI with two members:
 * GetValues returns the Java method's int array as a managed int[], and Size returns its int
 * result. Each member has a static n_ callback and cached delegate so a managed subclass override
 * can answer calls made from Java. Every call compares GetType() with ThresholdType to choose
 * virtual dispatch or a non-virtual call on the Java AbstractPeriod class, and
 * AbstractPeriodInvoker is a concrete type that can wrap an existing Java handle.
 */
using System;
using Android.Runtime;


namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPeriod']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractPeriod", DoNotGenerateAcw=true)]
	public abstract class AbstractPeriod : global::Java.Lang.Object {
        /// <summary>
        /// Global reference to the Java class, filled on first use and shared by every method-ID
        /// lookup here.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
                        get { return JNIEnv.FindClass ("org/joda/time/base/AbstractPeriod", ref java_class_handle); }
        }

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Only an object whose type is exactly this, or the invoker that overrides this property,
		/// makes virtual JNI calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractPeriod); }
		}

		protected AbstractPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected AbstractPeriod ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses create a Java object of their own registered Java type, with the
			// handle set before the Java constructor runs.
			if (GetType () != typeof (AbstractPeriod)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static Delegate cb_getValues;
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValues);
			return cb_getValues;
		}

		/// <summary>
		/// Converts the managed array from the virtual GetValues into a new Java array and returns
		/// that reference to Java.
		/// </summary>
		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractPeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetValues ());
		}
	
		static IntPtr id_getValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPeriod']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[I", "GetGetValuesHandler")]
		public virtual unsafe int[] GetValues ()
		{
			if (id_getValues == IntPtr.Zero)
				id_getValues = JNIEnv.GetMethodID (class_ref, "getValues", "()[I");
			try {
				// The returned local reference is handed to GetArray with TransferLocalRef, which
				// reads it as a managed int[].
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getValues), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_size;
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Called from Java: resolves the wrapper without taking ownership and returns the virtual
		/// Size result.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractPeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractPeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
	
		static IntPtr id_size;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPeriod']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			try {
				// Virtual call for this exact type or its invoker; a managed subclass calling
				// base.Size takes the non-virtual branch, so the call does not return to its own
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_size);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "size", "()I"));
			} finally {
			}
		}
	}

	[global::Android.Runtime.Register ("org/joda/time/base/AbstractPeriod", DoNotGenerateAcw=true)]
	internal class AbstractPeriodInvoker : AbstractPeriod {

		/// <summary>
		/// Makes GetType() equal ThresholdType for every invoker, so GetValues and Size always
		/// dispatch virtually to the actual Java class of the wrapped object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractPeriodInvoker); }
		}

		public AbstractPeriodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
