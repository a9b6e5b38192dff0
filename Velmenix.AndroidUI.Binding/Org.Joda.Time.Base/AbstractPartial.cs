/*
 * Exposes the Java class org.joda.time.base.AbstractPartial, which also implements Java
 * Comparable, to C# through JNI. GetValues calls the Java method and turns the returned Java int
 * array into a managed int[]; in the other direction, n_GetValues turns a managed override's
 * result into a new Java array. CompareTo is abstract in C#: a managed subclass supplies it and
 * Java reaches it through n_CompareTo_Ljava_lang_Object_, while AbstractPartialInvoker implements
 * it with a plain virtual JNI call on a wrapped handle. Calls choose virtual or non-virtual
 * dispatch by comparing GetType() with ThresholdType.
 */
using System;
using Android.Runtime;


namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPartial']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractPartial", DoNotGenerateAcw=true)]
	public abstract class AbstractPartial : global::Java.Lang.Object, global::Java.Lang.IComparable {
        /// <summary>
        /// Global reference to the Java class, cached by FindClass on first access.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
                        get { return JNIEnv.FindClass ("org/joda/time/base/AbstractPartial", ref java_class_handle); }
        }

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass of AbstractPartial never equals this, so its base calls take the
		/// non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractPartial); }
		}

		protected AbstractPartial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected AbstractPartial ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own registered Java type; SetHandle
			// runs before FinishCreateInstance so the handle exists while the Java constructor
			// runs.
			if (GetType () != typeof (AbstractPartial)) {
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
		/// Called from Java: the managed int[] from GetValues is converted by NewArray into a new
		/// Java array, whose reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractPartial __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetValues ());
		}
	
		static IntPtr id_getValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPartial']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[I", "GetGetValuesHandler")]
		public virtual unsafe int[] GetValues ()
		{
			if (id_getValues == IntPtr.Zero)
				id_getValues = JNIEnv.GetMethodID (class_ref, "getValues", "()[I");
			try {
				// GetArray takes the local reference returned by the call, per TransferLocalRef,
				// and produces a managed int[]; a Java null result gives no array to read.
				if (GetType () == ThresholdType)
					return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getValues), JniHandleOwnership.TransferLocalRef, typeof (int));
				else
					return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java entry for compareTo: both the this object and the argument are resolved without
		/// taking ownership of either reference before the abstract CompareTo runs.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_another)
		{
			global::Org.Joda.Time.Base.AbstractPartial __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object another = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_another, JniHandleOwnership.DoNotTransfer);
			return __this.CompareTo (another);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Abstract in C#, so a managed subclass must implement it; the attribute's handler name
		/// lets Java calls reach that implementation.
		/// </summary>
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public abstract int CompareTo (global::Java.Lang.Object another);
	}

	[global::Android.Runtime.Register ("org/joda/time/base/AbstractPartial", DoNotGenerateAcw=true)]
	internal class AbstractPartialInvoker : AbstractPartial {

		/// <summary>
		/// Equal to GetType() for every invoker, so inherited members such as GetValues always use
		/// virtual JNI dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractPartialInvoker); }
		}

		public AbstractPartialInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static IntPtr id_compareTo_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractPartial']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public override unsafe int CompareTo (global::Java.Lang.Object another)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			try {
				// No ThresholdType check is needed here: this override exists only on the invoker,
				// which always wraps a Java object, so compareTo is always called virtually with
				// the argument passed as a JValue.
				return JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, new JValue (another));
			} finally {
			}
		}

	}
}
