/*
 * Static managed facade over the Java FlurryAgent class that forwards each call to the Java static
 * method of the same name through JNI. The Java class reference is resolved on first use and
 * cached in java_class_handle. Every method or property accessor also resolves its Java method ID
 * once into its own static field, keyed by the exact JNI signature. Managed strings and
 * dictionaries become JNI local references before a call and are released right after it. Objects
 * that already have a Java peer are passed by their Handle, with null mapped to a zero handle.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Android {
	/// <summary>
	/// DoNotGenerateAcw stops the build from generating a Java callable wrapper for this type, so
	/// the registered name refers to the existing Java class itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/flurry/android/FlurryAgent", DoNotGenerateAcw=true)]
	public sealed class FlurryAgent : Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled in by FindClass on the first class_ref access and
		/// zero until then; the new modifier hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every static call goes through this property; FindClass gets the cached handle by ref so
		/// it can store the looked-up class there and reuse it on later accesses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/android/FlurryAgent", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base how to treat the given
		/// handle; it is internal, so callers outside the assembly only use the public static
		/// members.
		/// </summary>
		internal FlurryAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Reports the FlurryAgent Java class to the Java.Lang.Object base, paired with the managed
		/// type given by ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FlurryAgent); }
		}

		#region "Class Property Declarations"
		/// <summary>
		/// Zero means the getAgentVersion method ID has not been looked up yet; the getter fills it
		/// on first read and reuses it afterwards.
		/// </summary>
		static IntPtr id_getAgentVersion;
		public static int AgentVersion {
			[global::Android.Runtime.RegisterAttribute ("getAgentVersion", "()I", "GetGetAgentVersionHandler")]
			get {
				if (id_getAgentVersion == IntPtr.Zero)
					id_getAgentVersion = JNIEnv.GetStaticMethodID (class_ref, "getAgentVersion", "()I");
				// getAgentVersion takes no arguments and returns a Java int (signature ()I), which
				// is read back directly as a C# int.
				return JNIEnv.CallStaticIntMethod (class_ref, id_getAgentVersion);
			}
		}

		static IntPtr id_getReleaseVersion;
		public static string ReleaseVersion {
			[global::Android.Runtime.RegisterAttribute ("getReleaseVersion", "()Ljava/lang/String;", "GetGetReleaseVersionHandler")]
			get {
				if (id_getReleaseVersion == IntPtr.Zero)
					id_getReleaseVersion = JNIEnv.GetStaticMethodID (class_ref, "getReleaseVersion", "()Ljava/lang/String;");
				// The Java String comes back as a local reference; TransferLocalRef lets GetString
				// take ownership and release it after copying the text, so no delete call follows.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getReleaseVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter and setter keep separate cached IDs because they resolve two different Java
		/// methods, getUseHttps ()Z and setUseHttps (Z)V.
		/// </summary>
		static IntPtr id_getUseHttps;
		static IntPtr id_setUseHttps_Z;
		public static bool UseHttps {
			[global::Android.Runtime.RegisterAttribute ("getUseHttps", "()Z", "GetGetUseHttpsHandler")]
			get {
				if (id_getUseHttps == IntPtr.Zero)
					id_getUseHttps = JNIEnv.GetStaticMethodID (class_ref, "getUseHttps", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_getUseHttps);
			}
			[global::Android.Runtime.RegisterAttribute ("setUseHttps", "(Z)V", "GetSetUseHttps_ZHandler")]
			set {
				if (id_setUseHttps_Z == IntPtr.Zero)
					id_setUseHttps_Z = JNIEnv.GetStaticMethodID (class_ref, "setUseHttps", "(Z)V");
				// The bool is wrapped in a JValue to fill the single Z (boolean) parameter of
				// setUseHttps.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setUseHttps_Z, new JValue (value));
			}
		}

		#endregion
		#region "Static Methods"
		/// <summary>
		/// Each overload keeps its own ID field, since a JNI method ID is tied to one name and
		/// signature pair; the field name spells out the parameter types.
		/// </summary>
		static IntPtr id_endTimedEvent_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("endTimedEvent", "(Ljava/lang/String;)V", "")]
		public static void EndTimedEvent (string p0)
		{
			if (id_endTimedEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_endTimedEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "endTimedEvent", "(Ljava/lang/String;)V");
			// The managed string is copied into a new Java String local reference that is used
			// only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_endTimedEvent_Ljava_lang_String_, new JValue (native_p0));
			// Deleted right after the call, so repeated calls do not pile up local references in
			// the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("endTimedEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static void EndTimedEvent (string p0, System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "endTimedEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The dictionary is converted into a Java Map local reference; both local references
			// are deleted after the call, in the order they were created.
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_endTimedEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_logEvent_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;)V", "")]
		public static void LogEvent (string p0)
		{
			if (id_logEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_logEvent_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Same Java method name with an extra boolean, so it needs a different signature string
		/// and a different cached ID from the one-argument logEvent.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Z;
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Z)V", "")]
		public static void LogEvent (string p0, bool p1)
		{
			if (id_logEvent_Ljava_lang_String_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_logEvent_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static void LogEvent (string p0, System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_logEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Combines the parameter map and the boolean; p2 is passed as a Java boolean after the map
		/// handle, matching the order in the signature.
		/// </summary>
		static IntPtr id_logEvent_Ljava_lang_String_Ljava_util_Map_Z;
		[global::Android.Runtime.RegisterAttribute ("logEvent", "(Ljava/lang/String;Ljava/util/Map;Z)V", "")]
		public static void LogEvent (string p0, System.Collections.Generic.IDictionary<string, string> p1, bool p2)
		{
			if (id_logEvent_Ljava_lang_String_Ljava_util_Map_Z == IntPtr.Zero)
				id_logEvent_Ljava_lang_String_Ljava_util_Map_Z = JNIEnv.GetStaticMethodID (class_ref, "logEvent", "(Ljava/lang/String;Ljava/util/Map;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_logEvent_Ljava_lang_String_Ljava_util_Map_Z, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_onEndSession_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute ("onEndSession", "(Landroid/content/Context;)V", "")]
		public static void OnEndSession (global::Android.Content.Context p0)
		{
			if (id_onEndSession_Landroid_content_Context_ == IntPtr.Zero)
				id_onEndSession_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "onEndSession", "(Landroid/content/Context;)V");
			// A Context already has a Java peer, so its Handle is passed as is, and a null Context
			// is sent as a zero handle, which Java sees as null; no local reference is created, so
			// nothing is deleted.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onEndSession_Landroid_content_Context_, new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle));
		}

		static IntPtr id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void OnError (string p0, string p1, string p2)
		{
			if (id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three strings give three local references, each deleted after the call; the JValue
			// order must match the three String slots of the signature.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		static IntPtr id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::Android.Runtime.RegisterAttribute ("onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void OnError (string p0, string p1, Java.Lang.Throwable p2)
		{
			if (id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "onError", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The Throwable is passed by its existing Handle rather than a new local reference, so
			// only the two strings created here are deleted afterwards.
			JNIEnv.CallStaticVoidMethod (class_ref, id_onError_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_p0), new JValue (native_p1), new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_onEvent_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("onEvent", "(Ljava/lang/String;)V", "")]
		public static void OnEvent (string p0)
		{
			if (id_onEvent_Ljava_lang_String_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onEvent", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onEvent_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_onEvent_Ljava_lang_String_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("onEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static void OnEvent (string p0, System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_onEvent_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_onEvent_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "onEvent", "(Ljava/lang/String;Ljava/util/Map;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onEvent_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// No-argument method with signature ()V, so there is nothing to convert or release.
		/// </summary>
		static IntPtr id_onPageView;
		[global::Android.Runtime.RegisterAttribute ("onPageView", "()V", "")]
		public static void OnPageView ()
		{
			if (id_onPageView == IntPtr.Zero)
				id_onPageView = JNIEnv.GetStaticMethodID (class_ref, "onPageView", "()V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_onPageView);
		}

		static IntPtr id_onStartSession_Landroid_content_Context_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("onStartSession", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static void OnStartSession (global::Android.Content.Context p0, string p1)
		{
			if (id_onStartSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_onStartSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "onStartSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			// Only the string argument needs a new local reference; the Context handle belongs to
			// its managed wrapper and is not deleted.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_onStartSession_Landroid_content_Context_Ljava_lang_String_, new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static IntPtr id_setAge_I;
		[global::Android.Runtime.RegisterAttribute ("setAge", "(I)V", "")]
		public static void SetAge (int p0)
		{
			if (id_setAge_I == IntPtr.Zero)
				id_setAge_I = JNIEnv.GetStaticMethodID (class_ref, "setAge", "(I)V");
			// The int goes straight into a JValue for the Java int (I) parameter.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setAge_I, new JValue (p0));
		}

		static IntPtr id_setCaptureUncaughtExceptions_Z;
		[global::Android.Runtime.RegisterAttribute ("setCaptureUncaughtExceptions", "(Z)V", "")]
		public static void SetCaptureUncaughtExceptions (bool p0)
		{
			if (id_setCaptureUncaughtExceptions_Z == IntPtr.Zero)
				id_setCaptureUncaughtExceptions_Z = JNIEnv.GetStaticMethodID (class_ref, "setCaptureUncaughtExceptions", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setCaptureUncaughtExceptions_Z, new JValue (p0));
		}

		static IntPtr id_setContinueSessionMillis_J;
		[global::Android.Runtime.RegisterAttribute ("setContinueSessionMillis", "(J)V", "")]
		public static void SetContinueSessionMillis (long p0)
		{
			if (id_setContinueSessionMillis_J == IntPtr.Zero)
				id_setContinueSessionMillis_J = JNIEnv.GetStaticMethodID (class_ref, "setContinueSessionMillis", "(J)V");
			// The C# long matches the Java long (J) parameter; both are 64-bit, so the value
			// passes unchanged.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setContinueSessionMillis_J, new JValue (p0));
		}

		static IntPtr id_setGender_B;
		[global::Android.Runtime.RegisterAttribute ("setGender", "(B)V", "")]
		public static void SetGender (sbyte p0)
		{
			if (id_setGender_B == IntPtr.Zero)
				id_setGender_B = JNIEnv.GetStaticMethodID (class_ref, "setGender", "(B)V");
			// The sbyte fills the Java byte (B) parameter; both are signed 8-bit, so the Constants
			// values 0, 1 and -1 arrive unchanged.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setGender_B, new JValue (p0));
		}

		static IntPtr id_setLocationCriteria_Landroid_location_Criteria_;
		[global::Android.Runtime.RegisterAttribute ("setLocationCriteria", "(Landroid/location/Criteria;)V", "")]
		public static void SetLocationCriteria (global::Android.Locations.Criteria p0)
		{
			if (id_setLocationCriteria_Landroid_location_Criteria_ == IntPtr.Zero)
				id_setLocationCriteria_Landroid_location_Criteria_ = JNIEnv.GetStaticMethodID (class_ref, "setLocationCriteria", "(Landroid/location/Criteria;)V");
			// A null Criteria is passed as a zero handle, the Java null; otherwise its existing
			// Handle is used.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLocationCriteria_Landroid_location_Criteria_, new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle));
		}

		static IntPtr id_setLogEnabled_Z;
		[global::Android.Runtime.RegisterAttribute ("setLogEnabled", "(Z)V", "")]
		public static void SetLogEnabled (bool p0)
		{
			if (id_setLogEnabled_Z == IntPtr.Zero)
				id_setLogEnabled_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogEnabled", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogEnabled_Z, new JValue (p0));
		}

		static IntPtr id_setLogEvents_Z;
		[global::Android.Runtime.RegisterAttribute ("setLogEvents", "(Z)V", "")]
		public static void SetLogEvents (bool p0)
		{
			if (id_setLogEvents_Z == IntPtr.Zero)
				id_setLogEvents_Z = JNIEnv.GetStaticMethodID (class_ref, "setLogEvents", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogEvents_Z, new JValue (p0));
		}

		static IntPtr id_setLogLevel_I;
		[global::Android.Runtime.RegisterAttribute ("setLogLevel", "(I)V", "")]
		public static void SetLogLevel (int p0)
		{
			if (id_setLogLevel_I == IntPtr.Zero)
				id_setLogLevel_I = JNIEnv.GetStaticMethodID (class_ref, "setLogLevel", "(I)V");
			// The level is passed on as a Java int with no range check on the managed side.
			JNIEnv.CallStaticVoidMethod (class_ref, id_setLogLevel_I, new JValue (p0));
		}

		static IntPtr id_setReportLocation_Z;
		[global::Android.Runtime.RegisterAttribute ("setReportLocation", "(Z)V", "")]
		public static void SetReportLocation (bool p0)
		{
			if (id_setReportLocation_Z == IntPtr.Zero)
				id_setReportLocation_Z = JNIEnv.GetStaticMethodID (class_ref, "setReportLocation", "(Z)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setReportLocation_Z, new JValue (p0));
		}

		static IntPtr id_setReportUrl_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setReportUrl", "(Ljava/lang/String;)V", "")]
		public static void SetReportUrl (string p0)
		{
			if (id_setReportUrl_Ljava_lang_String_ == IntPtr.Zero)
				id_setReportUrl_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setReportUrl", "(Ljava/lang/String;)V");
			// Like the other single-string setters below, this creates one local String reference
			// for the call and deletes it afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setReportUrl_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setUserId_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setUserId", "(Ljava/lang/String;)V", "")]
		public static void SetUserId (string p0)
		{
			if (id_setUserId_Ljava_lang_String_ == IntPtr.Zero)
				id_setUserId_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setUserId", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setUserId_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr id_setVersionName_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setVersionName", "(Ljava/lang/String;)V", "")]
		public static void SetVersionName (string p0)
		{
			if (id_setVersionName_Ljava_lang_String_ == IntPtr.Zero)
				id_setVersionName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "setVersionName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setVersionName_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		#endregion
	}
}
