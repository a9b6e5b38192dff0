/*
 * Lets C# code read and write static fields and call methods of three Java classes,
 * com/flurry/sdk/eh, ei and ej, through JNI. Each wrapper resolves its Java class through
 * class_ref and caches each field or method ID in a static IntPtr the first time it is needed.
 * Every accessor then follows one pattern: look up the ID if it is still zero, make the JNI call,
 * and then either wrap the returned local reference or delete the one it created. ConfigFlags
 * exposes static fields of eh and a static method that returns a KeyValueStore. KeyValueStore
 * wraps ei's two methods named a, and managed subclasses can override them. Severity wraps the
 * Java enum ej, with two static fields and two per-instance fields.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Sdk
{
	/// <summary>
	/// Binds this type to the existing Java class com/flurry/sdk/eh; DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so Java never sees a managed subclass of eh.
	/// </summary>
	[global::Android.Runtime.Register ("com/flurry/sdk/eh", DoNotGenerateAcw=true)]
	public class ConfigFlags : Java.Lang.Object
	{
		/// <summary>
		/// Each of these IDs belongs to one static field of eh and stays zero until its property's
		/// getter or setter first looks it up; later accesses reuse the cached ID.
		/// </summary>
		static IntPtr deviceId_jfieldId;
		static IntPtr locationEnabled_jfieldId;
		static IntPtr debugEnabled_jfieldId;
		static IntPtr userAgent_jfieldId;
		static IntPtr testMode_jfieldId;
		static IntPtr locationCriteria_jfieldId;
		static IntPtr sessionTimeout_jfieldId;
		static IntPtr crashReportingEnabled_jfieldId;
		static IntPtr lastSyncTime_jfieldId;
		static IntPtr retryCount_jfieldId;
		/// <summary>
		/// Filled in by FindClass on the first use of class_ref, then reused by every later lookup
		/// in this class.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime when a Java eh reference reaches managed code; transfer says whether
		/// this wrapper takes over ownership of javaReference.
		/// </summary>
		protected ConfigFlags (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("b")]
		public static string DeviceId {
			get {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "b", "Ljava/lang/String;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, deviceId_jfieldId);
				// TransferLocalRef lets GetString release the local reference once the characters
				// are copied into a .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (deviceId_jfieldId == IntPtr.Zero)
					deviceId_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "b", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. It is deleted right after
				// the store because the static field keeps its own reference, so repeated sets
				// within one native frame do not accumulate local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, deviceId_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public static global::Java.Lang.Boolean LocationEnabled {
			get {
				if (locationEnabled_jfieldId == IntPtr.Zero)
					locationEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "c", "Ljava/lang/Boolean;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, locationEnabled_jfieldId);
				// GetObject hands back a managed wrapper for the returned Java object and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (locationEnabled_jfieldId == IntPtr.Zero)
					locationEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "c", "Ljava/lang/Boolean;");
				// ToLocalJniHandle makes a fresh local reference to value's Java object, so
				// deleting it after the store leaves the caller's wrapper untouched.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, locationEnabled_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static global::Java.Lang.Boolean DebugEnabled {
			get {
				if (debugEnabled_jfieldId == IntPtr.Zero)
					debugEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "d", "Ljava/lang/Boolean;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, debugEnabled_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (debugEnabled_jfieldId == IntPtr.Zero)
					debugEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "d", "Ljava/lang/Boolean;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, debugEnabled_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("e")]
		public static string UserAgent {
			get {
				if (userAgent_jfieldId == IntPtr.Zero)
					userAgent_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "e", "Ljava/lang/String;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, userAgent_jfieldId);
				return global::Android.Runtime.JNIEnv.GetString (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (userAgent_jfieldId == IntPtr.Zero)
					userAgent_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "e", "Ljava/lang/String;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, userAgent_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("f")]
		public static global::Java.Lang.Boolean TestMode {
			get {
				if (testMode_jfieldId == IntPtr.Zero)
					testMode_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "f", "Ljava/lang/Boolean;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, testMode_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (testMode_jfieldId == IntPtr.Zero)
					testMode_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "f", "Ljava/lang/Boolean;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, testMode_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("g")]
		public static global::Android.Locations.Criteria LocationCriteria {
			get {
				if (locationCriteria_jfieldId == IntPtr.Zero)
					locationCriteria_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "g", "Landroid/location/Criteria;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, locationCriteria_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Locations.Criteria> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (locationCriteria_jfieldId == IntPtr.Zero)
					locationCriteria_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "g", "Landroid/location/Criteria;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, locationCriteria_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("h")]
		public static global::Java.Lang.Long SessionTimeout {
			get {
				if (sessionTimeout_jfieldId == IntPtr.Zero)
					sessionTimeout_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "h", "Ljava/lang/Long;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, sessionTimeout_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (sessionTimeout_jfieldId == IntPtr.Zero)
					sessionTimeout_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "h", "Ljava/lang/Long;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, sessionTimeout_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("i")]
		public static global::Java.Lang.Boolean CrashReportingEnabled {
			get {
				if (crashReportingEnabled_jfieldId == IntPtr.Zero)
					crashReportingEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "i", "Ljava/lang/Boolean;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, crashReportingEnabled_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (crashReportingEnabled_jfieldId == IntPtr.Zero)
					crashReportingEnabled_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "i", "Ljava/lang/Boolean;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, crashReportingEnabled_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("j")]
		public static global::Java.Lang.Long LastSyncTime {
			get {
				if (lastSyncTime_jfieldId == IntPtr.Zero)
					lastSyncTime_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "j", "Ljava/lang/Long;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, lastSyncTime_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (lastSyncTime_jfieldId == IntPtr.Zero)
					lastSyncTime_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "j", "Ljava/lang/Long;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, lastSyncTime_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("k")]
		public static global::Java.Lang.Byte RetryCount {
			get {
				if (retryCount_jfieldId == IntPtr.Zero)
					retryCount_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "k", "Ljava/lang/Byte;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, retryCount_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Byte> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (retryCount_jfieldId == IntPtr.Zero)
					retryCount_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "k", "Ljava/lang/Byte;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, retryCount_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// FindClass looks the class up only while java_class_handle is zero and then returns the
		/// cached handle; every field and method lookup in ConfigFlags goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/flurry/sdk/eh", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigFlags); }
		}
		/// <summary>
		/// Caches the method ID of eh's static a(), which is looked up on the first call to
		/// GetStore.
		/// </summary>
		static IntPtr id_getStore;


		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='eh']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Lcom/flurry/sdk/ei;", "")]
		public static unsafe global::Com.Flurry.Sdk.KeyValueStore GetStore ()
		{
			// Calls eh's static method a with no arguments. The return descriptor names
			// com/flurry/sdk/ei, which is the Java class bound as KeyValueStore, so the result is
			// wrapped as that type and the local reference is handed over.
			if (id_getStore == IntPtr.Zero)
				id_getStore = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/flurry/sdk/ei;");
			return global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.KeyValueStore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStore), JniHandleOwnership.TransferLocalRef);
		}

	}
}
namespace Com.Flurry.Sdk
{

	/// <summary>
	/// Binds to the Java class com/flurry/sdk/ei; unlike ConfigFlags, this class has a public
	/// constructor and virtual methods that managed subclasses may override.
	/// </summary>
	[global::Android.Runtime.Register ("com/flurry/sdk/ei", DoNotGenerateAcw=true)]
	public class KeyValueStore : Java.Lang.Object
	{

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap an existing ei reference, for example the one GetStore
		/// returns.
		/// </summary>
		protected KeyValueStore (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches ei's no-argument &lt;init&gt;, which is used only when the exact type
		/// KeyValueStore is constructed.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.flurry.sdk']/class[@name='ei']/constructor[@name='ei' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public KeyValueStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this instance, so constructing
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance with GetType() builds the subclass's own
			// Java type, so that Java calls to a can reach the managed overrides;
			// FinishCreateInstance then runs its "()V" constructor.
			if (GetType () != typeof (KeyValueStore)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, the code allocates a plain ei and runs its no-argument
			// constructor through the cached ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached the same way as ConfigFlags.class_ref, keyed to com/flurry/sdk/ei.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/flurry/sdk/ei", ref java_class_handle);
			}
		}

		/// <summary>
		/// LookupValue and StoreValue compare against these values to decide between a virtual and
		/// a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (KeyValueStore); }
		}

		/// <summary>
		/// Holds the native-callable delegate so that it is built at most once.
		/// </summary>
		static Delegate cb_a_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on LookupValue, so the runtime finds it by that name
		/// when it wires a managed override of a(String) into Java.
		/// </summary>
		static Delegate GetA_Ljava_lang_String_Handler ()
		{
			if (cb_a_Ljava_lang_String_ == null)
				cb_a_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Ljava_lang_String_);
			return cb_a_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls a(String) on an object backed by a managed subclass. Arguments are
		/// wrapped with DoNotTransfer because JNI owns them for the duration of the call, and the
		/// override's result is returned as a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_A_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Flurry.Sdk.KeyValueStore __this = global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.KeyValueStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LookupValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID of ei's instance method a(String) returning Object.
		/// </summary>
		static IntPtr id_a_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='ei']/method[@name='a' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;)Ljava/lang/Object;", "GetA_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object LookupValue (string p0)
		{
			if (id_a_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Java.Lang.Object __ret;
			// When the runtime type is exactly KeyValueStore, a normal virtual call lets Java
			// dispatch. For a subclass, the code calls ei's own a non-virtually, because a virtual
			// call would reach the subclass's Java wrapper and come straight back into this
			// managed override; this is what lets base.LookupValue reach the Java code. That
			// branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_a_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/lang/String;)Ljava/lang/Object;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument string is freed only after the call returns, and the result is already
			// wrapped by then.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Holds the native-callable delegate for a(String, Object) so that it is built at most
		/// once.
		/// </summary>
		static Delegate cb_a_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from StoreValue's Register attribute; it builds the delegate on first
		/// request.
		/// </summary>
		static Delegate GetA_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_a_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_a_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_A_Ljava_lang_String_Ljava_lang_Object_);
			return cb_a_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls a(String, Object) on a managed subclass. Both arguments are wrapped
		/// without taking ownership before the virtual StoreValue is called, so a managed override
		/// receives them.
		/// </summary>
		static void n_A_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Flurry.Sdk.KeyValueStore __this = global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.KeyValueStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreValue (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the method ID of ei's a(String, Object), which returns void.
		/// </summary>
		static IntPtr id_a_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='ei']/method[@name='a' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetA_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void StoreValue (string p0, global::Java.Lang.Object p1)
		{
			// Uses the same virtual versus non-virtual choice as LookupValue. p1 is passed through
			// JValue using its existing handle, so only the string created here needs deleting
			// afterwards.
			if (id_a_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_a_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "a", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_a_Ljava_lang_String_Ljava_lang_Object_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "a", "(Ljava/lang/String;Ljava/lang/Object;)V"), new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Wraps the Java enum com/flurry/sdk/ej. The class is sealed and its constructor is internal,
	/// so instances only ever come from Java, through the fields, ValueOf or Values.
	/// </summary>
	[global::Android.Runtime.Register ("com/flurry/sdk/ej", DoNotGenerateAcw=true)]
	public sealed class Severity : global::Java.Lang.Enum
	{
		/// <summary>
		/// Cache IDs for ej's two static fields of its own type, a and b.
		/// </summary>
		static IntPtr primary_jfieldId;
		static IntPtr secondary_jfieldId;
		/// <summary>
		/// Cache IDs for the per-instance fields c and d; these are looked up with GetFieldID
		/// rather than GetStaticFieldID.
		/// </summary>
		static IntPtr code_jfieldId;
		static IntPtr isActive_jfieldId;
		internal static IntPtr java_class_handle;

		internal Severity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register ("a")]
		public static global::Com.Flurry.Sdk.Severity Primary {
			get {
				if (primary_jfieldId == IntPtr.Zero)
					primary_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "a", "Lcom/flurry/sdk/ej;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, primary_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.Severity> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (primary_jfieldId == IntPtr.Zero)
					primary_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "a", "Lcom/flurry/sdk/ej;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, primary_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public static global::Com.Flurry.Sdk.Severity Secondary {
			get {
				if (secondary_jfieldId == IntPtr.Zero)
					secondary_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/flurry/sdk/ej;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, secondary_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.Severity> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);}
			set {
				if (secondary_jfieldId == IntPtr.Zero)
					secondary_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "b", "Lcom/flurry/sdk/ej;");
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, secondary_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public int Code {
			get {
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "c", "I");
				return global::Android.Runtime.JNIEnv.GetIntField (Handle, code_jfieldId);
			}
			set {
				if (code_jfieldId == IntPtr.Zero)
					code_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "c", "I");
				global::Android.Runtime.JNIEnv.SetField (Handle, code_jfieldId, value);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public bool IsActive {
			get {
				if (isActive_jfieldId == IntPtr.Zero)
					isActive_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "d", "Z");
				return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, isActive_jfieldId);
			}
			set {
				if (isActive_jfieldId == IntPtr.Zero)
					isActive_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "d", "Z");
				global::Android.Runtime.JNIEnv.SetField (Handle, isActive_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached the same way as the other class_ref properties, keyed to com/flurry/sdk/ej.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/flurry/sdk/ej", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies ej and Severity to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Severity); }
		}
		/// <summary>
		/// Caches the method ID of ej's static valueOf(String).
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;


		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='ej']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/flurry/sdk/ej;", "")]
		public static unsafe global::Com.Flurry.Sdk.Severity ValueOf (string p0)
		{
			// Converts a constant's name into its Severity by calling Java's valueOf. For a Java
			// enum, a name that matches no constant makes Java throw IllegalArgumentException, and
			// that exception surfaces in the managed caller.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/flurry/sdk/ej;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Com.Flurry.Sdk.Severity __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.Severity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.flurry.sdk']/class[@name='ej']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/flurry/sdk/ej;", "")]
		public static unsafe global::Com.Flurry.Sdk.Severity[] Values ()
		{
			// GetArray copies the Java array returned by values() into a new managed Severity[]
			// and releases the array's local reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/flurry/sdk/ej;");
			return (global::Com.Flurry.Sdk.Severity[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Flurry.Sdk.Severity));
		}

	}
}
