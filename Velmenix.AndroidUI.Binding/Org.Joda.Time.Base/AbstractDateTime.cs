/*
 * Exposes a Java date-time base class to managed code over JNI: nineteen integer field getters,
 * two calendar conversions and two pattern-based string formatters. Each member has three parts
 * that work together: a managed virtual member that calls into Java, a static n_ callback that
 * Java calls, and a Get...Handler factory that supplies that callback when a managed subclass
 * overrides the member. Static fields lazily cache the class reference, method IDs and callback
 * delegates, with zero or null meaning not yet resolved. Every call compares GetType() with
 * ThresholdType to choose virtual JNI dispatch or non-virtual dispatch against ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Base {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractDateTime", DoNotGenerateAcw=true)]
	public abstract class AbstractDateTime : global::Org.Joda.Time.Base.AbstractInstant {

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer tells the
		/// wrapper whether it takes over the JNI reference in javaReference or leaves it with the
		/// caller.
		/// </summary>
		protected AbstractDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the cached JNI method ID of the no-argument Java constructor; it stays zero until
		/// the first construction that needs it.
		/// </summary>
		static IntPtr id_ctor;
				/// <summary>
				/// Passes a zero handle to the base so no Java object is bound yet; the body then
				/// creates and binds the Java peer.
				/// </summary>
				[Register (".ctor", "()V", "")]
		protected AbstractDateTime ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound by this point, the constructor stops here, so no
			// second Java object is created for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type, not of this class, so
			// the object is created from GetType() with the "()V" signature. TransferLocalRef
			// hands the new local reference to SetHandle to own. The handle is set between
			// StartCreateInstance and FinishCreateInstance, so the managed peer is bound before
			// the Java constructor runs.
			if (GetType () != typeof (AbstractDateTime)) {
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
		}

		/// <summary>
		/// Filled in through the ref parameter of FindClass on first use; class_ref reuses it after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class lazily. Every method ID lookup and constructor call in this
		/// class goes through it, so the class is looked up at most once per process in the normal
		/// case.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/joda/time/base/AbstractDateTime", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls target when the instance's runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). For an instance whose runtime type is a
		/// managed subclass, GetType() differs from typeof(AbstractDateTime), so the call goes
		/// non-virtually to this class's Java implementation. A base call from an override then
		/// reaches Java instead of looping back into the same override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDateTime); }
		}

		/// <summary>
		/// Caches the wrapped callback delegate, so the marshaling wrapper for n_GetCenturyOfEra is
		/// built once and reused.
		/// </summary>
		static Delegate cb_getCenturyOfEra;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CenturyOfEra names this method. The runtime calls it to get
		/// the native callback when a managed subclass overrides the property and Java calls
		/// getCenturyOfEra on that object.
		/// </summary>
		static Delegate GetGetCenturyOfEraHandler ()
		{
			if (cb_getCenturyOfEra == null)
				cb_getCenturyOfEra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCenturyOfEra);
			return cb_getCenturyOfEra;
		}

		/// <summary>
		/// This is the entry point from Java. It maps native__this back to its managed peer with
		/// DoNotTransfer, because the JNI caller still owns that reference. It then reads the
		/// virtual property, so any managed override supplies the int that Java receives.
		/// </summary>
		static int n_GetCenturyOfEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CenturyOfEra;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached ID of getCenturyOfEra with signature "()I", meaning no parameters and
		/// an int result; it is resolved against class_ref on first access.
		/// </summary>
		static IntPtr id_getCenturyOfEra;
		public virtual int CenturyOfEra {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getCenturyOfEra' and count(parameter)=0]"
			[Register ("getCenturyOfEra", "()I", "GetGetCenturyOfEraHandler")]
			get {
				// The lookup is lazy and not locked. Concurrent first reads may each resolve the
				// ID, but they store the same value.
				if (id_getCenturyOfEra == IntPtr.Zero)
					id_getCenturyOfEra = JNIEnv.GetMethodID (class_ref, "getCenturyOfEra", "()I");
				// The virtual branch uses the cached ID. The non-virtual branch resolves the ID
				// against ThresholdClass on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCenturyOfEra);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCenturyOfEra", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetDayOfMonth, following the same pattern as the
		/// century-of-era callback.
		/// </summary>
		static Delegate cb_getDayOfMonth;
#pragma warning disable 0169
		static Delegate GetGetDayOfMonthHandler ()
		{
			if (cb_getDayOfMonth == null)
				cb_getDayOfMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDayOfMonth);
			return cb_getDayOfMonth;
		}

		/// <summary>
		/// Java calls this when a managed override of DayOfMonth exists. The peer lookup does not
		/// take ownership of native__this, and the property read dispatches virtually to the
		/// override.
		/// </summary>
		static int n_GetDayOfMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DayOfMonth;
		}
#pragma warning restore 0169

		static IntPtr id_getDayOfMonth;
		public virtual int DayOfMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getDayOfMonth' and count(parameter)=0]"
			[Register ("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
			get {
				// The ID for getDayOfMonth "()I" is resolved once against class_ref and reused on
				// later virtual calls.
				if (id_getDayOfMonth == IntPtr.Zero)
					id_getDayOfMonth = JNIEnv.GetMethodID (class_ref, "getDayOfMonth", "()I");
				// Direct instances of this type use CallIntMethod. Subclass instances use
				// CallNonvirtualIntMethod so they run the Java base implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayOfMonth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfMonth", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the day-of-week callback; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getDayOfWeek;
#pragma warning disable 0169
		static Delegate GetGetDayOfWeekHandler ()
		{
			if (cb_getDayOfWeek == null)
				cb_getDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDayOfWeek);
			return cb_getDayOfWeek;
		}

		/// <summary>
		/// Turns a Java call to getDayOfWeek into a read of the managed DayOfWeek, so the
		/// override's value is returned as a JNI int.
		/// </summary>
		static int n_GetDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DayOfWeek;
		}
#pragma warning restore 0169

		static IntPtr id_getDayOfWeek;
		public virtual int DayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getDayOfWeek' and count(parameter)=0]"
			[Register ("getDayOfWeek", "()I", "GetGetDayOfWeekHandler")]
			get {
				if (id_getDayOfWeek == IntPtr.Zero)
					id_getDayOfWeek = JNIEnv.GetMethodID (class_ref, "getDayOfWeek", "()I");
				// Virtual or non-virtual dispatch is chosen by comparing GetType() with
				// ThresholdType; the Java result is returned without any conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayOfWeek);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfWeek", "()I"));
			}
		}

		static Delegate cb_getDayOfYear;
#pragma warning disable 0169
		/// <summary>
		/// Built once through JNINativeWrapper.CreateDelegate from a Func that takes the JNI
		/// environment and this pointers and returns an int, matching the "()I" Java signature.
		/// </summary>
		static Delegate GetGetDayOfYearHandler ()
		{
			if (cb_getDayOfYear == null)
				cb_getDayOfYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDayOfYear);
			return cb_getDayOfYear;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and returns its DayOfYear, which may come
		/// from a managed override.
		/// </summary>
		static int n_GetDayOfYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DayOfYear;
		}
#pragma warning restore 0169

		static IntPtr id_getDayOfYear;
		public virtual int DayOfYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getDayOfYear' and count(parameter)=0]"
			[Register ("getDayOfYear", "()I", "GetGetDayOfYearHandler")]
			get {
				if (id_getDayOfYear == IntPtr.Zero)
					id_getDayOfYear = JNIEnv.GetMethodID (class_ref, "getDayOfYear", "()I");
				// Follows the same dispatch rule as the other getters: the non-virtual path looks
				// up getDayOfYear on ThresholdClass on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayOfYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfYear", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the era callback, which Java reaches through GetGetEraHandler.
		/// </summary>
		static Delegate cb_getEra;
#pragma warning disable 0169
		static Delegate GetGetEraHandler ()
		{
			if (cb_getEra == null)
				cb_getEra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEra);
			return cb_getEra;
		}

		/// <summary>
		/// Reads the virtual Era property from the managed peer, so a subclass override answers
		/// Java's getEra calls.
		/// </summary>
		static int n_GetEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Era;
		}
#pragma warning restore 0169

		static IntPtr id_getEra;
		public virtual int Era {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getEra' and count(parameter)=0]"
			[Register ("getEra", "()I", "GetGetEraHandler")]
			get {
				if (id_getEra == IntPtr.Zero)
					id_getEra = JNIEnv.GetMethodID (class_ref, "getEra", "()I");
				// Returns the int from Java unchanged; there is no range check on the managed
				// side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getEra);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEra", "()I"));
			}
		}

		static Delegate cb_getHourOfDay;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same cached delegate on every call after the first, so n_GetHourOfDay is
		/// wrapped only once.
		/// </summary>
		static Delegate GetGetHourOfDayHandler ()
		{
			if (cb_getHourOfDay == null)
				cb_getHourOfDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHourOfDay);
			return cb_getHourOfDay;
		}

		/// <summary>
		/// Maps the Java object to its managed peer and returns HourOfDay, possibly from an
		/// override.
		/// </summary>
		static int n_GetHourOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HourOfDay;
		}
#pragma warning restore 0169

		static IntPtr id_getHourOfDay;
		public virtual int HourOfDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getHourOfDay' and count(parameter)=0]"
			[Register ("getHourOfDay", "()I", "GetGetHourOfDayHandler")]
			get {
				if (id_getHourOfDay == IntPtr.Zero)
					id_getHourOfDay = JNIEnv.GetMethodID (class_ref, "getHourOfDay", "()I");
				// The non-virtual branch keeps a subclass override's base call from re-entering
				// itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHourOfDay);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHourOfDay", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the millis-of-day callback.
		/// </summary>
		static Delegate cb_getMillisOfDay;
#pragma warning disable 0169
		static Delegate GetGetMillisOfDayHandler ()
		{
			if (cb_getMillisOfDay == null)
				cb_getMillisOfDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMillisOfDay);
			return cb_getMillisOfDay;
		}

		/// <summary>
		/// Returns MillisOfDay from the managed peer. The JNI return type is int, as declared by
		/// the "()I" signature.
		/// </summary>
		static int n_GetMillisOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MillisOfDay;
		}
#pragma warning restore 0169

		static IntPtr id_getMillisOfDay;
		public virtual int MillisOfDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getMillisOfDay' and count(parameter)=0]"
			[Register ("getMillisOfDay", "()I", "GetGetMillisOfDayHandler")]
			get {
				if (id_getMillisOfDay == IntPtr.Zero)
					id_getMillisOfDay = JNIEnv.GetMethodID (class_ref, "getMillisOfDay", "()I");
				// The result comes from the Java implementation: virtually for direct instances
				// and non-virtually on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMillisOfDay);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMillisOfDay", "()I"));
			}
		}

		static Delegate cb_getMillisOfSecond;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetMillisOfSecond once and caches it for later handler requests.
		/// </summary>
		static Delegate GetGetMillisOfSecondHandler ()
		{
			if (cb_getMillisOfSecond == null)
				cb_getMillisOfSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMillisOfSecond);
			return cb_getMillisOfSecond;
		}

		/// <summary>
		/// The reference to the Java caller's object is looked up without transfer, so this
		/// callback never releases it.
		/// </summary>
		static int n_GetMillisOfSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MillisOfSecond;
		}
#pragma warning restore 0169

		static IntPtr id_getMillisOfSecond;
		public virtual int MillisOfSecond {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getMillisOfSecond' and count(parameter)=0]"
			[Register ("getMillisOfSecond", "()I", "GetGetMillisOfSecondHandler")]
			get {
				if (id_getMillisOfSecond == IntPtr.Zero)
					id_getMillisOfSecond = JNIEnv.GetMethodID (class_ref, "getMillisOfSecond", "()I");
				// The cached ID is used only on the virtual branch; the other branch queries
				// ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMillisOfSecond);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMillisOfSecond", "()I"));
			}
		}

		static Delegate cb_getMinuteOfDay;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the minute-of-day callback delegate; null means it is not yet created.
		/// </summary>
		static Delegate GetGetMinuteOfDayHandler ()
		{
			if (cb_getMinuteOfDay == null)
				cb_getMinuteOfDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinuteOfDay);
			return cb_getMinuteOfDay;
		}

		/// <summary>
		/// Forwards Java's getMinuteOfDay to the managed MinuteOfDay property of the same object.
		/// </summary>
		static int n_GetMinuteOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinuteOfDay;
		}
#pragma warning restore 0169

		static IntPtr id_getMinuteOfDay;
		public virtual int MinuteOfDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getMinuteOfDay' and count(parameter)=0]"
			[Register ("getMinuteOfDay", "()I", "GetGetMinuteOfDayHandler")]
			get {
				if (id_getMinuteOfDay == IntPtr.Zero)
					id_getMinuteOfDay = JNIEnv.GetMethodID (class_ref, "getMinuteOfDay", "()I");
				// Chooses the dispatch form by runtime type, like every other getter in this
				// class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinuteOfDay);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinuteOfDay", "()I"));
			}
		}

		static Delegate cb_getMinuteOfHour;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached minute-of-hour delegate, creating it on the first request.
		/// </summary>
		static Delegate GetGetMinuteOfHourHandler ()
		{
			if (cb_getMinuteOfHour == null)
				cb_getMinuteOfHour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinuteOfHour);
			return cb_getMinuteOfHour;
		}

		/// <summary>
		/// Resolves the peer and returns MinuteOfHour, so a managed override controls what Java
		/// sees.
		/// </summary>
		static int n_GetMinuteOfHour (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinuteOfHour;
		}
#pragma warning restore 0169

		static IntPtr id_getMinuteOfHour;
		public virtual int MinuteOfHour {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getMinuteOfHour' and count(parameter)=0]"
			[Register ("getMinuteOfHour", "()I", "GetGetMinuteOfHourHandler")]
			get {
				if (id_getMinuteOfHour == IntPtr.Zero)
					id_getMinuteOfHour = JNIEnv.GetMethodID (class_ref, "getMinuteOfHour", "()I");
				// A managed subclass that overrides MinuteOfHour and calls the base getter ends up
				// on the non-virtual path here.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMinuteOfHour);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinuteOfHour", "()I"));
			}
		}

		static Delegate cb_getMonthOfYear;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the month-of-year callback.
		/// </summary>
		static Delegate GetGetMonthOfYearHandler ()
		{
			if (cb_getMonthOfYear == null)
				cb_getMonthOfYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMonthOfYear);
			return cb_getMonthOfYear;
		}

		/// <summary>
		/// Bridges Java's getMonthOfYear to the managed MonthOfYear of the peer object.
		/// </summary>
		static int n_GetMonthOfYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MonthOfYear;
		}
#pragma warning restore 0169

		static IntPtr id_getMonthOfYear;
		public virtual int MonthOfYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getMonthOfYear' and count(parameter)=0]"
			[Register ("getMonthOfYear", "()I", "GetGetMonthOfYearHandler")]
			get {
				if (id_getMonthOfYear == IntPtr.Zero)
					id_getMonthOfYear = JNIEnv.GetMethodID (class_ref, "getMonthOfYear", "()I");
				// Returns the Java int unchanged; the value is computed entirely on the Java side.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMonthOfYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonthOfYear", "()I"));
			}
		}

		static Delegate cb_getSecondOfDay;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the second-of-day callback delegate on first use.
		/// </summary>
		static Delegate GetGetSecondOfDayHandler ()
		{
			if (cb_getSecondOfDay == null)
				cb_getSecondOfDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecondOfDay);
			return cb_getSecondOfDay;
		}

		/// <summary>
		/// Returns SecondOfDay from the managed peer found for native__this.
		/// </summary>
		static int n_GetSecondOfDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SecondOfDay;
		}
#pragma warning restore 0169

		static IntPtr id_getSecondOfDay;
		public virtual int SecondOfDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getSecondOfDay' and count(parameter)=0]"
			[Register ("getSecondOfDay", "()I", "GetGetSecondOfDayHandler")]
			get {
				if (id_getSecondOfDay == IntPtr.Zero)
					id_getSecondOfDay = JNIEnv.GetMethodID (class_ref, "getSecondOfDay", "()I");
				// The ID for getSecondOfDay is cached after the first access; the non-virtual
				// lookup is repeated on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSecondOfDay);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondOfDay", "()I"));
			}
		}

		static Delegate cb_getSecondOfMinute;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java call a managed SecondOfMinute override.
		/// </summary>
		static Delegate GetGetSecondOfMinuteHandler ()
		{
			if (cb_getSecondOfMinute == null)
				cb_getSecondOfMinute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecondOfMinute);
			return cb_getSecondOfMinute;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership and returns its SecondOfMinute.
		/// </summary>
		static int n_GetSecondOfMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SecondOfMinute;
		}
#pragma warning restore 0169

		static IntPtr id_getSecondOfMinute;
		public virtual int SecondOfMinute {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getSecondOfMinute' and count(parameter)=0]"
			[Register ("getSecondOfMinute", "()I", "GetGetSecondOfMinuteHandler")]
			get {
				if (id_getSecondOfMinute == IntPtr.Zero)
					id_getSecondOfMinute = JNIEnv.GetMethodID (class_ref, "getSecondOfMinute", "()I");
				// Dispatches virtually only when the object is exactly this managed type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSecondOfMinute);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondOfMinute", "()I"));
			}
		}

		static Delegate cb_getWeekOfWeekyear;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetWeekOfWeekyear and caches the result.
		/// </summary>
		static Delegate GetGetWeekOfWeekyearHandler ()
		{
			if (cb_getWeekOfWeekyear == null)
				cb_getWeekOfWeekyear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekOfWeekyear);
			return cb_getWeekOfWeekyear;
		}

		/// <summary>
		/// Forwards Java's getWeekOfWeekyear to the managed property, so an override can supply the
		/// week number.
		/// </summary>
		static int n_GetWeekOfWeekyear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WeekOfWeekyear;
		}
#pragma warning restore 0169

		static IntPtr id_getWeekOfWeekyear;
		public virtual int WeekOfWeekyear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getWeekOfWeekyear' and count(parameter)=0]"
			[Register ("getWeekOfWeekyear", "()I", "GetGetWeekOfWeekyearHandler")]
			get {
				if (id_getWeekOfWeekyear == IntPtr.Zero)
					id_getWeekOfWeekyear = JNIEnv.GetMethodID (class_ref, "getWeekOfWeekyear", "()I");
				// Uses the same virtual and non-virtual split as the other getters, based on
				// ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWeekOfWeekyear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeekOfWeekyear", "()I"));
			}
		}

		static Delegate cb_getWeekyear;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached week-year callback delegate, creating it once.
		/// </summary>
		static Delegate GetGetWeekyearHandler ()
		{
			if (cb_getWeekyear == null)
				cb_getWeekyear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeekyear);
			return cb_getWeekyear;
		}

		/// <summary>
		/// Returns Weekyear from the managed peer for Java callers.
		/// </summary>
		static int n_GetWeekyear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Weekyear;
		}
#pragma warning restore 0169

		static IntPtr id_getWeekyear;
		public virtual int Weekyear {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getWeekyear' and count(parameter)=0]"
			[Register ("getWeekyear", "()I", "GetGetWeekyearHandler")]
			get {
				if (id_getWeekyear == IntPtr.Zero)
					id_getWeekyear = JNIEnv.GetMethodID (class_ref, "getWeekyear", "()I");
				// The week-year value comes from Java's getWeekyear and is returned as is.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWeekyear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeekyear", "()I"));
			}
		}

		static Delegate cb_getYear;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the year callback; the runtime gets it through the handler named
		/// in the Register attribute of Year.
		/// </summary>
		static Delegate GetGetYearHandler ()
		{
			if (cb_getYear == null)
				cb_getYear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYear);
			return cb_getYear;
		}

		/// <summary>
		/// Resolves native__this to the managed object and returns its Year, using an override if
		/// one exists.
		/// </summary>
		static int n_GetYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Year;
		}
#pragma warning restore 0169

		static IntPtr id_getYear;
		public virtual int Year {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getYear' and count(parameter)=0]"
			[Register ("getYear", "()I", "GetGetYearHandler")]
			get {
				if (id_getYear == IntPtr.Zero)
					id_getYear = JNIEnv.GetMethodID (class_ref, "getYear", "()I");
				// Direct instances call getYear virtually; subclass instances call the
				// ThresholdClass implementation non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getYear);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYear", "()I"));
			}
		}

		static Delegate cb_getYearOfCentury;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetYearOfCentury once and reuses it for every later handler request.
		/// </summary>
		static Delegate GetGetYearOfCenturyHandler ()
		{
			if (cb_getYearOfCentury == null)
				cb_getYearOfCentury = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYearOfCentury);
			return cb_getYearOfCentury;
		}

		/// <summary>
		/// Bridges Java's getYearOfCentury to the managed property of the peer.
		/// </summary>
		static int n_GetYearOfCentury (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.YearOfCentury;
		}
#pragma warning restore 0169

		static IntPtr id_getYearOfCentury;
		public virtual int YearOfCentury {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getYearOfCentury' and count(parameter)=0]"
			[Register ("getYearOfCentury", "()I", "GetGetYearOfCenturyHandler")]
			get {
				if (id_getYearOfCentury == IntPtr.Zero)
					id_getYearOfCentury = JNIEnv.GetMethodID (class_ref, "getYearOfCentury", "()I");
				// The non-virtual call resolves the method ID on ThresholdClass on each
				// invocation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getYearOfCentury);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYearOfCentury", "()I"));
			}
		}

		static Delegate cb_getYearOfEra;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the year-of-era callback, the last of the integer getters.
		/// </summary>
		static Delegate GetGetYearOfEraHandler ()
		{
			if (cb_getYearOfEra == null)
				cb_getYearOfEra = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYearOfEra);
			return cb_getYearOfEra;
		}

		/// <summary>
		/// Returns YearOfEra from the managed peer so an override can answer Java.
		/// </summary>
		static int n_GetYearOfEra (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.YearOfEra;
		}
#pragma warning restore 0169

		static IntPtr id_getYearOfEra;
		public virtual int YearOfEra {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='getYearOfEra' and count(parameter)=0]"
			[Register ("getYearOfEra", "()I", "GetGetYearOfEraHandler")]
			get {
				if (id_getYearOfEra == IntPtr.Zero)
					id_getYearOfEra = JNIEnv.GetMethodID (class_ref, "getYearOfEra", "()I");
				// Chooses the dispatch form by comparing GetType() with ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getYearOfEra);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYearOfEra", "()I"));
			}
		}

		/// <summary>
		/// Caches the delegate for the toCalendar callback, which takes one object argument and
		/// returns an object reference.
		/// </summary>
		static Delegate cb_toCalendar_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetToCalendar_Ljava_util_Locale_Handler ()
		{
			if (cb_toCalendar_Ljava_util_Locale_ == null)
				cb_toCalendar_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToCalendar_Ljava_util_Locale_);
			return cb_toCalendar_Ljava_util_Locale_;
		}

		/// <summary>
		/// Java calls this with a Locale handle. Both this and the Locale are wrapped without
		/// taking ownership, and the managed ToCalendar runs. ToLocalJniHandle then returns a fresh
		/// local reference to the Calendar's Java object for the Java caller.
		/// </summary>
		static IntPtr n_ToCalendar_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar __ret = __this.ToCalendar (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached ID of toCalendar, taking a java.util.Locale and returning a
		/// java.util.Calendar.
		/// </summary>
		static IntPtr id_toCalendar_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='toCalendar' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("toCalendar", "(Ljava/util/Locale;)Ljava/util/Calendar;", "GetToCalendar_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Java.Util.Calendar ToCalendar (global::Java.Util.Locale p0)
		{
			if (id_toCalendar_Ljava_util_Locale_ == IntPtr.Zero)
				id_toCalendar_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "toCalendar", "(Ljava/util/Locale;)Ljava/util/Calendar;");
			try {
				// new JValue(p0) passes the Locale's Java handle as the only argument. The
				// returned local reference is wrapped with TransferLocalRef, so the managed
				// Calendar wrapper takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>  (JNIEnv.CallObjectMethod  (Handle, id_toCalendar_Ljava_util_Locale_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toCalendar", "(Ljava/util/Locale;)Ljava/util/Calendar;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the no-argument toGregorianCalendar callback.
		/// </summary>
		static Delegate cb_toGregorianCalendar;
#pragma warning disable 0169
		static Delegate GetToGregorianCalendarHandler ()
		{
			if (cb_toGregorianCalendar == null)
				cb_toGregorianCalendar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToGregorianCalendar);
			return cb_toGregorianCalendar;
		}

		/// <summary>
		/// Runs the managed ToGregorianCalendar, possibly an override, and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_ToGregorianCalendar (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.GregorianCalendar __ret = __this.ToGregorianCalendar ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_toGregorianCalendar;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='toGregorianCalendar' and count(parameter)=0]"
		[Register ("toGregorianCalendar", "()Ljava/util/GregorianCalendar;", "GetToGregorianCalendarHandler")]
		public virtual unsafe global::Java.Util.GregorianCalendar ToGregorianCalendar ()
		{
			if (id_toGregorianCalendar == IntPtr.Zero)
				id_toGregorianCalendar = JNIEnv.GetMethodID (class_ref, "toGregorianCalendar", "()Ljava/util/GregorianCalendar;");
			try {
				// The returned GregorianCalendar reference is owned by the new wrapper through
				// TransferLocalRef; no arguments need marshaling.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.GregorianCalendar>  (JNIEnv.CallObjectMethod  (Handle, id_toGregorianCalendar), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.GregorianCalendar>  (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toGregorianCalendar", "()Ljava/util/GregorianCalendar;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the one-argument toString callback, which takes a Java string
		/// and returns one.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, leaving its reference with the
		/// caller. It calls the managed ToString(string) and returns the formatted result as a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString (p0));
		}
#pragma warning restore 0169

		static IntPtr id_toString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string p0)
		{
			// Holds the cached ID of the toString overload that takes a java.lang.String and
			// returns a java.lang.String.
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a Java string local reference for the argument before the call. It is
			// created outside the try, so the finally block only deletes a reference that exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// GetString with TransferLocalRef converts the returned Java string to a managed
				// string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference whether the call returns or throws, so
				// repeated calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_toString_Ljava_lang_String_Ljava_util_Locale_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Ljava_util_Locale_Handler ()
		{
			if (cb_toString_Ljava_lang_String_Ljava_util_Locale_ == null)
				cb_toString_Ljava_lang_String_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_Ljava_util_Locale_);
			return cb_toString_Ljava_lang_String_Ljava_util_Locale_;
		}

		/// <summary>
		/// Converts the string argument to a managed string and wraps the Locale without ownership.
		/// It calls the two-argument managed ToString and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Base.AbstractDateTime __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.AbstractDateTime> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_toString_Ljava_lang_String_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDateTime']/method[@name='toString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
		[Register ("toString", "(Ljava/lang/String;Ljava/util/Locale;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Ljava_util_Locale_Handler")]
		public virtual unsafe string ToString (string p0, global::Java.Util.Locale p1)
		{
			// Holds the cached ID of the toString overload that takes a java.lang.String and a
			// java.util.Locale.
			if (id_toString_Ljava_lang_String_Ljava_util_Locale_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;Ljava/util/Locale;)Ljava/lang/String;");
			// Only the string needs a new JNI reference. The Locale is passed by its existing
			// wrapper handle through new JValue(p1), so it needs no cleanup here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString_Ljava_lang_String_Ljava_util_Locale_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "(Ljava/lang/String;Ljava/util/Locale;)Ljava/lang/String;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases only the string argument's local reference; the returned string's
				// reference was already handled by TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
