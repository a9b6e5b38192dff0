/*
 * Lets managed code call the Java AbstractInstant methods isAfterNow, isBeforeNow, isEqualNow,
 * isAfter, isBefore, isEqual and toDate, and lets managed subclasses override them. Each bound
 * member follows one pattern: a cached JNI method ID for outgoing calls, a handler method named in
 * its Register attribute that lazily builds and caches a delegate, and a static n_ callback that
 * Java invokes, which finds the managed peer and forwards to the virtual member. Outgoing calls
 * dispatch virtually when the object's type equals ThresholdType, and otherwise call the Java
 * implementation non-virtually, so a managed override that calls base does not loop back into
 * itself.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractInstant", DoNotGenerateAcw=true)]
	public abstract partial class AbstractInstant : global::Java.Lang.Object {
		/// <summary>
		/// Starts at zero and holds the JNI class reference once class_ref has been read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is still zero and
				// stores the result there, so later reads reuse the cached reference.
				return JNIEnv.FindClass ("org/joda/time/base/AbstractInstant", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class whose implementations the non-virtual branches below call directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every bound method and property compares this with GetType(). Equal means the instance
		/// is exactly this binding type, so a plain virtual JNI call cannot re-enter a managed
		/// override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractInstant); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether the reference is
		/// adopted or left with the caller.
		/// </summary>
		protected AbstractInstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// No-argument constructor ID, resolved by the first constructor call that creates an exact
		/// AbstractInstant and then reused.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/constructor[@name='AbstractInstant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe AbstractInstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java type so that Java can reach
				// its overrides. StartCreateInstance derives that type from GetType(), and
				// FinishCreateInstance then runs its ()V constructor.
				if (GetType () != typeof (AbstractInstant)) {
					// TransferLocalRef lets SetHandle take over the local reference that the
					// creation call returns.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// For an exact AbstractInstant, the Java class itself is allocated and its
				// constructor is run through the cached id_ctor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed isAfterNow calls, built at most once by
		/// GetIsAfterNowHandler.
		/// </summary>
		static Delegate cb_isAfterNow;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsAfterNow. It wraps n_IsAfterNow
		/// with JNINativeWrapper.CreateDelegate on the first request and returns the cached
		/// delegate afterwards.
		/// </summary>
		static Delegate GetIsAfterNowHandler ()
		{
			if (cb_isAfterNow == null)
				cb_isAfterNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAfterNow);
			return cb_isAfterNow;
		}

		/// <summary>
		/// Runs when Java calls isAfterNow on a managed subclass's Java object.
		/// </summary>
		static bool n_IsAfterNow (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer finds the managed peer without taking ownership of the reference
			// passed in by the JNI call.
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means any managed override answers the Java
			// caller.
			return __this.IsAfterNow;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isAfterNow on class_ref, resolved on the first getter call.
		/// </summary>
		static IntPtr id_isAfterNow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isAfterNow' and count(parameter)=0]"
		public virtual unsafe bool IsAfterNow {
			// ()Z is the JNI signature for a method with no arguments that returns a boolean.
			[Register ("isAfterNow", "()Z", "GetIsAfterNowHandler")]
			get {
				if (id_isAfterNow == IntPtr.Zero)
					id_isAfterNow = JNIEnv.GetMethodID (class_ref, "isAfterNow", "()Z");
				try {

					// Example: on an AbstractInstantInvoker, GetType() equals ThresholdType, so
					// CallBooleanMethod dispatches to the Java object's own isAfterNow. On a
					// managed subclass that keeps this ThresholdType, the types differ, so the
					// AbstractInstant implementation is called non-virtually. That branch looks up
					// its method ID on every call instead of using id_isAfterNow.
					if (GetType () ==  ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isAfterNow);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAfterNow", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isBeforeNow, built the same way as cb_isAfterNow.
		/// </summary>
		static Delegate cb_isBeforeNow;
#pragma warning disable 0169
		static Delegate GetIsBeforeNowHandler ()
		{
			if (cb_isBeforeNow == null)
				cb_isBeforeNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBeforeNow);
			return cb_isBeforeNow;
		}

		/// <summary>
		/// Java entry point for isBeforeNow on a managed subclass; it forwards to the property,
		/// which may be overridden.
		/// </summary>
		static bool n_IsBeforeNow (IntPtr jnienv, IntPtr native__this)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBeforeNow;
		}
#pragma warning restore 0169

		static IntPtr id_isBeforeNow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isBeforeNow' and count(parameter)=0]"
		public virtual unsafe bool IsBeforeNow {
			[Register ("isBeforeNow", "()Z", "GetIsBeforeNowHandler")]
			get {
				if (id_isBeforeNow == IntPtr.Zero)
					id_isBeforeNow = JNIEnv.GetMethodID (class_ref, "isBeforeNow", "()Z");
				try {

					// Same virtual or non-virtual choice as in IsAfterNow, keyed on ThresholdType.
					if (GetType () ==  ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBeforeNow);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBeforeNow", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isEqualNow, filled on the first GetIsEqualNowHandler call.
		/// </summary>
		static Delegate cb_isEqualNow;
#pragma warning disable 0169
		static Delegate GetIsEqualNowHandler ()
		{
			if (cb_isEqualNow == null)
				cb_isEqualNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEqualNow);
			return cb_isEqualNow;
		}

		/// <summary>
		/// Java entry point for isEqualNow; it resolves the peer without taking ownership and
		/// returns its possibly overridden property.
		/// </summary>
		static bool n_IsEqualNow (IntPtr jnienv, IntPtr native__this)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEqualNow;
		}
#pragma warning restore 0169

		static IntPtr id_isEqualNow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isEqualNow' and count(parameter)=0]"
		public virtual unsafe bool IsEqualNow {
			[Register ("isEqualNow", "()Z", "GetIsEqualNowHandler")]
			get {
				if (id_isEqualNow == IntPtr.Zero)
					id_isEqualNow = JNIEnv.GetMethodID (class_ref, "isEqualNow", "()Z");
				try {

					// The non-virtual branch calls the AbstractInstant implementation so that an
					// override calling base stays out of recursion.
					if (GetType () ==  ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isEqualNow);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEqualNow", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the one-argument isAfter, whose delegate type carries the
		/// extra long parameter.
		/// </summary>
		static Delegate cb_isAfter_J;
#pragma warning disable 0169
		static Delegate GetIsAfter_JHandler ()
		{
			if (cb_isAfter_J == null)
				cb_isAfter_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsAfter_J);
			return cb_isAfter_J;
		}

		/// <summary>
		/// p0 arrives from Java as a jlong and is passed unchanged to IsAfter, so an override sees
		/// the same value.
		/// </summary>
		static bool n_IsAfter_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAfter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isAfter_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isAfter' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isAfter", "(J)Z", "GetIsAfter_JHandler")]
		public virtual unsafe bool IsAfter (long p0)
		{
			// (J)Z means one long argument and a boolean result; the ID is resolved once against
			// class_ref.
			if (id_isAfter_J == IntPtr.Zero)
				id_isAfter_J = JNIEnv.GetMethodID (class_ref, "isAfter", "(J)Z");
			try {
				// JNI calls that take arguments need a JValue array. Its single slot carries p0,
				// so a value of 1000 is sent as a long, matching the J in the signature.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);

				// Both branches pass the same __args; only the dispatch kind differs.
				if (GetType () ==  ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAfter_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAfter", "(J)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_isBefore_J;
#pragma warning disable 0169
		static Delegate GetIsBefore_JHandler ()
		{
			if (cb_isBefore_J == null)
				cb_isBefore_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsBefore_J);
			return cb_isBefore_J;
		}

		/// <summary>
		/// Java entry point for isBefore(long); it forwards p0 to the possibly overridden managed
		/// IsBefore.
		/// </summary>
		static bool n_IsBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBefore (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isBefore_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isBefore' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isBefore", "(J)Z", "GetIsBefore_JHandler")]
		public virtual unsafe bool IsBefore (long p0)
		{
			if (id_isBefore_J == IntPtr.Zero)
				id_isBefore_J = JNIEnv.GetMethodID (class_ref, "isBefore", "(J)Z");
			try {
				// One JValue slot matches the single long parameter declared by (J)Z.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () ==  ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isBefore_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBefore", "(J)Z"), __args);
			} finally {
			}
		}

		static Delegate cb_isEqual_J;
#pragma warning disable 0169
		static Delegate GetIsEqual_JHandler ()
		{
			if (cb_isEqual_J == null)
				cb_isEqual_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsEqual_J);
			return cb_isEqual_J;
		}

		/// <summary>
		/// Java entry point for isEqual(long); the peer is looked up without taking ownership of
		/// native__this.
		/// </summary>
		static bool n_IsEqual_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEqual (p0);
		}
#pragma warning restore 0169

		static IntPtr id_isEqual_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='isEqual' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isEqual", "(J)Z", "GetIsEqual_JHandler")]
		public virtual unsafe bool IsEqual (long p0)
		{
			if (id_isEqual_J == IntPtr.Zero)
				id_isEqual_J = JNIEnv.GetMethodID (class_ref, "isEqual", "(J)Z");
			try {
				// The argument array is built fresh on each call and holds only p0.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () ==  ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isEqual_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEqual", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for toDate; unlike the boolean callbacks, its delegate returns
		/// an IntPtr object reference.
		/// </summary>
		static Delegate cb_toDate;
#pragma warning disable 0169
		static Delegate GetToDateHandler ()
		{
			if (cb_toDate == null)
				cb_toDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToDate);
			return cb_toDate;
		}

		static IntPtr n_ToDate (IntPtr jnienv, IntPtr native__this)
		{
			AbstractInstant __this = global::Java.Lang.Object.GetObject<AbstractInstant> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI handle as the return value, so ToLocalJniHandle turns the managed
			// Date result into a local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToDate ());
		}
#pragma warning restore 0169

		static IntPtr id_toDate;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInstant']/method[@name='toDate' and count(parameter)=0]"
		[Register ("toDate", "()Ljava/util/Date;", "GetToDateHandler")]
		public virtual unsafe global::Java.Util.Date ToDate ()
		{
			// ()Ljava/util/Date; is the JNI signature for a method with no arguments that returns
			// a java.util.Date.
			if (id_toDate == IntPtr.Zero)
				id_toDate = JNIEnv.GetMethodID (class_ref, "toDate", "()Ljava/util/Date;");
			try {

				// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
				// takes ownership of it and yields the managed Date wrapper, so the reference
				// needs no separate release here.
				if (GetType () ==  ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_toDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}

	/// <summary>
	/// Concrete type that can wrap an existing Java AbstractInstant handle, which the abstract
	/// class cannot do on its own.
	/// </summary>
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractInstant", DoNotGenerateAcw=true)]
	internal class AbstractInstantInvoker : AbstractInstant {

		public AbstractInstantInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType, so calls through this
		/// wrapper take the virtual JNI path to the Java object's implementation.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (AbstractInstantInvoker); }
		}
	}

}
