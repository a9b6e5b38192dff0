/*
 * Exposes the Java class org.joda.time.base.AbstractInterval to C# through JNI, mapping its checks
 * against the current time or a millisecond instant, its endpoint validation and its millisecond
 * duration onto managed members. Each member works in two directions: the managed member calls
 * into Java through a method ID cached on first use, and a static n_ callback with a cached
 * delegate lets Java reach a managed override. Every call compares GetType() with ThresholdType to
 * choose a virtual JNI call or a non-virtual call on ThresholdClass. AbstractIntervalInvoker is a
 * concrete type that can wrap an existing Java handle, since the abstract class cannot be
 * instantiated in C#.
 */
using System;
using Android.Runtime;


namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractInterval", DoNotGenerateAcw=true)]
	public abstract class AbstractInterval : global::Java.Lang.Object {
        /// <summary>
        /// Global reference to the Java class, stored here by FindClass through the ref parameter
        /// on first use and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method-ID lookup in this class resolves against this reference, so the Java class
        /// is located at most once per process.
        /// </summary>
        internal static IntPtr class_ref {
                        get { return JNIEnv.FindClass ("org/joda/time/base/AbstractInterval", ref java_class_handle); }
        }

		/// <summary>
		/// Target class for the non-virtual branch, so a managed subclass calling a base member
		/// runs the Java AbstractInterval implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When this equals GetType(), the object is exactly this binding type and Java methods are
		/// called virtually; any managed subclass differs and takes the non-virtual branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractInterval); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected AbstractInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		protected AbstractInterval ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so construction stops here
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of the Java type registered for that subclass,
			// not AbstractInterval, so Java calls on it can reach the subclass overrides.
			// Allocation and the constructor call are split, with SetHandle in between, so the
			// handle is known before the Java constructor runs.
			if (GetType () != typeof (AbstractInterval)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Delegate for Java's isAfterNow callback, built once and reused; the Register attribute
		/// on IsAfterNow names GetIsAfterNowHandler as the method that supplies it.
		/// </summary>
		static Delegate cb_isAfterNow;
		static Delegate GetIsAfterNowHandler ()
		{
			if (cb_isAfterNow == null)
				cb_isAfterNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAfterNow);
			return cb_isAfterNow;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for the Java this without taking ownership
		/// of the reference, then reads the virtual property so a managed override supplies the
		/// answer.
		/// </summary>
		static bool n_IsAfterNow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAfterNow;
		}
	
		/// <summary>
		/// Method ID for isAfterNow, left at zero until the first read of the property.
		/// </summary>
		static IntPtr id_isAfterNow;
		public virtual bool IsAfterNow {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='isAfterNow' and count(parameter)=0]"
			[Register ("isAfterNow", "()Z", "GetIsAfterNowHandler")]
			get {
				if (id_isAfterNow == IntPtr.Zero)
					id_isAfterNow = JNIEnv.GetMethodID (class_ref, "isAfterNow", "()Z");
				// Example: an AbstractIntervalInvoker has GetType() equal to ThresholdType, so
				// CallBooleanMethod dispatches to whatever Java subclass the handle belongs to; a
				// managed subclass calling base.IsAfterNow takes the non-virtual branch, which
				// runs the Java base code and does not loop back through n_IsAfterNow into the
				// override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAfterNow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAfterNow", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the isBeforeNow callback, returned by GetIsBeforeNowHandler.
		/// </summary>
		static Delegate cb_isBeforeNow;
		static Delegate GetIsBeforeNowHandler ()
		{
			if (cb_isBeforeNow == null)
				cb_isBeforeNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBeforeNow);
			return cb_isBeforeNow;
		}

		static bool n_IsBeforeNow (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper without taking ownership and reads the virtual IsBeforeNow, so
			// Java sees a managed override's result.
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBeforeNow;
		}
	
		static IntPtr id_isBeforeNow;
		public virtual bool IsBeforeNow {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='isBeforeNow' and count(parameter)=0]"
			[Register ("isBeforeNow", "()Z", "GetIsBeforeNowHandler")]
			get {
				// Same lookup and dispatch rule as IsAfterNow: virtual for this exact type or its
				// invoker, non-virtual for managed subclasses.
				if (id_isBeforeNow == IntPtr.Zero)
					id_isBeforeNow = JNIEnv.GetMethodID (class_ref, "isBeforeNow", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isBeforeNow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBeforeNow", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for the checkInterval callback, which takes two long arguments and
		/// returns nothing.
		/// </summary>
		static Delegate cb_checkInterval_JJ;
		static Delegate GetCheckInterval_JJHandler ()
		{
			if (cb_checkInterval_JJ == null)
				cb_checkInterval_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_CheckInterval_JJ);
			return cb_checkInterval_JJ;
		}

		static void n_CheckInterval_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both longs from Java unchanged to the virtual CheckInterval, so an override
			// sees exactly the values Java sent.
			__this.CheckInterval (p0, p1);
		}
	
		/// <summary>
		/// Method ID for checkInterval with the (JJ)V signature: two Java longs, void result.
		/// </summary>
		static IntPtr id_checkInterval_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='checkInterval' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("checkInterval", "(JJ)V", "GetCheckInterval_JJHandler")]
		protected virtual unsafe void CheckInterval (long p0, long p1)
		{
			if (id_checkInterval_JJ == IntPtr.Zero)
				id_checkInterval_JJ = JNIEnv.GetMethodID (class_ref, "checkInterval", "(JJ)V");
			try {
				// Each long is boxed in a JValue in the same order as the Java parameters; the
				// non-virtual branch looks its method ID up again on every call instead of using
				// the cached one.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkInterval_JJ, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkInterval", "(JJ)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

		static Delegate cb_contains_J;
		static Delegate GetContains_JHandler ()
		{
			if (cb_contains_J == null)
				cb_contains_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_Contains_J);
			return cb_contains_J;
		}

		/// <summary>
		/// Java-to-managed bridge for contains: the long argument is handed to the virtual Contains
		/// and its bool is returned to Java.
		/// </summary>
		static bool n_Contains_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (p0);
		}
	
		static IntPtr id_contains_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("contains", "(J)Z", "GetContains_JHandler")]
		public virtual unsafe bool Contains (long p0)
		{
			if (id_contains_J == IntPtr.Zero)
				id_contains_J = JNIEnv.GetMethodID (class_ref, "contains", "(J)Z");
			try {
				// Dispatch follows the ThresholdType rule; the single long goes to Java as one
				// JValue.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_contains_J, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contains", "(J)Z"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_containsNow;
		static Delegate GetContainsNowHandler ()
		{
			if (cb_containsNow == null)
				cb_containsNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ContainsNow);
			return cb_containsNow;
		}

		/// <summary>
		/// Bridges containsNow from Java to the virtual ContainsNow, which takes no arguments.
		/// </summary>
		static bool n_ContainsNow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsNow ();
		}
	
		static IntPtr id_containsNow;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='containsNow' and count(parameter)=0]"
		[Register ("containsNow", "()Z", "GetContainsNowHandler")]
		public virtual unsafe bool ContainsNow ()
		{
			// Method ID for containsNow, resolved once and reused by the virtual branch.
			if (id_containsNow == IntPtr.Zero)
				id_containsNow = JNIEnv.GetMethodID (class_ref, "containsNow", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_containsNow);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsNow", "()Z"));
			} finally {
			}
		}

		static Delegate cb_isAfter_J;
		static Delegate GetIsAfter_JHandler ()
		{
			if (cb_isAfter_J == null)
				cb_isAfter_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsAfter_J);
			return cb_isAfter_J;
		}

		/// <summary>
		/// Forwards the long argument from Java to the virtual IsAfter and returns its result.
		/// </summary>
		static bool n_IsAfter_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAfter (p0);
		}
	
		static IntPtr id_isAfter_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='isAfter' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isAfter", "(J)Z", "GetIsAfter_JHandler")]
		public virtual unsafe bool IsAfter (long p0)
		{
			if (id_isAfter_J == IntPtr.Zero)
				id_isAfter_J = JNIEnv.GetMethodID (class_ref, "isAfter", "(J)Z");
			try {
				// Example: an invoker calling IsAfter(5000) reaches Java isAfter(5000) virtually;
				// a managed subclass calling base.IsAfter(5000) reaches the AbstractInterval code
				// non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAfter_J, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAfter", "(J)Z"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_isBefore_J;
		static Delegate GetIsBefore_JHandler ()
		{
			if (cb_isBefore_J == null)
				cb_isBefore_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_IsBefore_J);
			return cb_isBefore_J;
		}

		/// <summary>
		/// Forwards the long argument from Java to the virtual IsBefore and returns its result.
		/// </summary>
		static bool n_IsBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsBefore (p0);
		}
	
		static IntPtr id_isBefore_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='isBefore' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("isBefore", "(J)Z", "GetIsBefore_JHandler")]
		public virtual unsafe bool IsBefore (long p0)
		{
			if (id_isBefore_J == IntPtr.Zero)
				id_isBefore_J = JNIEnv.GetMethodID (class_ref, "isBefore", "(J)Z");
			try {
				// Same virtual or non-virtual choice as IsAfter, using the (J)Z signature.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isBefore_J, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBefore", "(J)Z"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_toDurationMillis;
		static Delegate GetToDurationMillisHandler ()
		{
			if (cb_toDurationMillis == null)
				cb_toDurationMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_ToDurationMillis);
			return cb_toDurationMillis;
		}

		/// <summary>
		/// Bridges toDurationMillis: Java gets the long returned by the virtual ToDurationMillis.
		/// </summary>
		static long n_ToDurationMillis (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractInterval __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractInterval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToDurationMillis ();
		}
	
		static IntPtr id_toDurationMillis;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractInterval']/method[@name='toDurationMillis' and count(parameter)=0]"
		[Register ("toDurationMillis", "()J", "GetToDurationMillisHandler")]
		public virtual unsafe long ToDurationMillis ()
		{
			if (id_toDurationMillis == IntPtr.Zero)
				id_toDurationMillis = JNIEnv.GetMethodID (class_ref, "toDurationMillis", "()J");
			try {
				// Returns the Java long unchanged via CallLongMethod or its non-virtual form.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_toDurationMillis);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toDurationMillis", "()J"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Registered to the same Java class as AbstractInterval, so a Java object of that class, or of
	/// a Java subclass with no managed type, can still be wrapped.
	/// </summary>
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractInterval", DoNotGenerateAcw=true)]
	internal class AbstractIntervalInvoker : AbstractInterval {

		/// <summary>
		/// Overriding this makes GetType() equal ThresholdType for every invoker, so each inherited
		/// member calls Java virtually and the real Java subclass implementation runs;
		/// ThresholdClass stays the inherited AbstractInterval reference.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractIntervalInvoker); }
		}

		public AbstractIntervalInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
