/*
 * Exposes methods of a Java connectivity class, and two of its nested broadcast receivers, to
 * managed code through JNI. Each bound method follows one pattern: resolve and cache a JNI method
 * ID, turn managed strings into temporary Java strings, call into Java, then free those strings.
 * For overridable methods, a static handler factory builds and caches a delegate that Java invokes
 * through the matching n_ method. That method wraps the raw handles in managed objects and calls
 * the virtual method, so a managed subclass override receives calls made from Java. Class
 * references and method IDs are looked up on first use and then reused.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Connectivitylayer {
	public partial class Connectivity {

		/// <summary>
		/// The attribute ties this method to the Java method sendRequestGetVideo. Its JNI signature
		/// reads as (String, int, String, Boolean) returning void. The third string names the
		/// handler factory the runtime looks up when a managed subclass overrides this method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRequestGetVideo", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V", "GetSendRequestGetVideo_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SendRequestGetVideo (string p0, int p1, string p2, Java.Lang.Boolean p3)
		{
			// The method ID is resolved only on the first call and reused afterwards; the field
			// stays IntPtr.Zero until then, which is what this test checks.
			if (id_sendRequestGetVideo_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_sendRequestGetVideo_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "sendRequestGetVideo", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V");
			// Each NewString creates a JNI local reference to a new Java string holding the
			// managed text. p1 needs no conversion because an int passes by value, and p3 already
			// wraps a Java object.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// When the object is exactly this binding type, a normal virtual JNI call lets Java
			// dispatch as usual. For a managed subclass, virtual dispatch would land back in the
			// managed override. The call is therefore made non-virtually on the bound Java class,
			// which runs the Java implementation and keeps a base call from an override from
			// recursing without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestGetVideo_Ljava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestGetVideo", "(Ljava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3));
			// The local references made by NewString are released once the call returns, so
			// repeated calls do not pile up entries in the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// The Android runtime calls this by the name given in the Register attribute below when a
		/// managed subclass overrides SendRequestGetVideosBeforeID. The delegate it returns becomes
		/// the native implementation that Java calls.
		/// </summary>
		static Delegate GetSendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_Handler ()
		{
			// The delegate is built once and kept in a static field, so it stays reachable and
			// every registration gets the same instance. In the Action, the first two IntPtr
			// values are the JNI environment and the Java this. The rest follow the Java
			// parameters in order: strings and Boolean as object handles, ints as int.
			if (cb_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ == null)
				cb_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr>) n_SendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_);
			return cb_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// This is the entry point from Java. It turns each raw handle into its managed counterpart
		/// and forwards to the virtual method, so a managed override runs.
		/// </summary>
		static void n_SendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, IntPtr native_p4, IntPtr native_p5)
		{
			// DoNotTransfer means the wrapper borrows the handle; the local reference stays owned
			// by the calling Java frame, so nothing is deleted here.
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// The Boolean parameter is a boxed Java object, so it is wrapped like any Java object
			// rather than read as a primitive.
			Java.Lang.Boolean p5 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p5, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestGetVideosBeforeID (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature reads as (String, int, String, int, String, Boolean) returning void.
		/// Adding the environment and this gives the eight arguments of the Action in the handler
		/// above.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRequestGetVideosBeforeID", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V", "GetSendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void SendRequestGetVideosBeforeID (string p0, int p1, string p2, int p3, string p4, Java.Lang.Boolean p5)
		{
			if (id_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ == IntPtr.Zero)
				id_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "sendRequestGetVideosBeforeID", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V");
			// Three Java strings are created for the three string parameters, and each one is
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// This uses the same dispatch rule as above. The non-virtual branch looks up its
			// method ID on every call instead of using the cached one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestGetVideosBeforeID_Ljava_lang_String_ILjava_lang_String_ILjava_lang_String_Ljava_lang_Boolean_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4), new JValue (p5));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestGetVideosBeforeID", "(Ljava/lang/String;ILjava/lang/String;ILjava/lang/String;Ljava/lang/Boolean;)V"), new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4), new JValue (p5));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p4);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the same handler pattern for sendRequestInit. Both Java parameters are objects,
		/// so the delegate takes four IntPtr values.
		/// </summary>
		static Delegate GetSendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_Handler ()
		{
			if (cb_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_ == null)
				cb_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_);
			return cb_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_;
		}

		static void n_SendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The AndroidType argument is a Java object, so it is wrapped through GetObject just
			// like the Boolean.
			Velmenix.Android.UI.Connectivitylayer.Types.AndroidType p1 = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestInit (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the JNI name Types$AndroidType, the dollar sign marks AndroidType as a nested class
		/// of Types, bound here as Types.AndroidType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRequestInit", "(Ljava/lang/Boolean;Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;)V", "GetSendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_Handler")]
		public virtual unsafe void SendRequestInit (Java.Lang.Boolean p0, Velmenix.Android.UI.Connectivitylayer.Types.AndroidType p1)
		{
			if (id_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_ == IntPtr.Zero)
				id_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_ = JNIEnv.GetMethodID (class_ref, "sendRequestInit", "(Ljava/lang/Boolean;Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;)V");
			// There are no string parameters, so no local references are created or freed; both
			// arguments pass straight through as object handles.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestInit_Ljava_lang_Boolean_Lvelmenix_android_ui_connectivitylayer_Types_AndroidType_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestInit", "(Ljava/lang/Boolean;Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;)V"), new JValue (p0), new JValue (p1));
		}

#pragma warning disable 0169
		/// <summary>
		/// The three leading ints and the trailing int arrive as plain int values; only the
		/// BannerType argument arrives as a handle.
		/// </summary>
		static Delegate GetSendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_IHandler ()
		{
			if (cb_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I == null)
				cb_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr, int>) n_SendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I);
			return cb_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I;
		}

		static void n_SendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Velmenix.Android.UI.Connectivitylayer.Types.BannerType p3 = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestOneBanner (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendRequestOneBanner", "(IIILvelmenix/android/ui/connectivitylayer/Types$BannerType;I)V", "GetSendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_IHandler")]
		public virtual unsafe void SendRequestOneBanner (int p0, int p1, int p2, Velmenix.Android.UI.Connectivitylayer.Types.BannerType p3, int p4)
		{
			if (id_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I == IntPtr.Zero)
				id_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I = JNIEnv.GetMethodID (class_ref, "sendRequestOneBanner", "(IIILvelmenix/android/ui/connectivitylayer/Types$BannerType;I)V");
			// Because every argument is an int or an existing Java object, the values go straight
			// into JValue with no conversion or cleanup.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestOneBanner_IIILvelmenix_android_ui_connectivitylayer_Types_BannerType_I, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestOneBanner", "(IIILvelmenix/android/ui/connectivitylayer/Types$BannerType;I)V"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler pairs with SendRequestRadioStartStop, whose Boolean and String both arrive
		/// as object handles.
		/// </summary>
		static Delegate GetSendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_Handler ()
		{
			if (cb_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_ == null)
				cb_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_);
			return cb_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_;
		}

		static void n_SendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. The Java reference is left
			// to its caller because of DoNotTransfer.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestRadioStartStop (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature reads as (Boolean, String) returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRequestRadioStartStop", "(Ljava/lang/Boolean;Ljava/lang/String;)V", "GetSendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_Handler")]
		public virtual unsafe void SendRequestRadioStartStop (Java.Lang.Boolean p0, string p1)
		{
			if (id_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_ == IntPtr.Zero)
				id_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendRequestRadioStartStop", "(Ljava/lang/Boolean;Ljava/lang/String;)V");
			// Only the string needs a temporary Java copy; the Boolean is already a Java object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestRadioStartStop_Ljava_lang_Boolean_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestRadioStartStop", "(Ljava/lang/Boolean;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// This frees the single local reference created above once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the handler factory for sendRequestSearchWithQuery. Its delegate takes four
		/// handles, for the environment, this, the query string and the SearchPeriod, plus two more
		/// for the second string, with two ints in between.
		/// </summary>
		static Delegate GetSendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_IHandler ()
		{
			if (cb_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I == null)
				cb_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int>) n_SendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I);
			return cb_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I;
		}

		static void n_SendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4)
		{
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod p1 = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The second string parameter is copied to managed text the same way as the first,
			// again without taking ownership of the Java reference.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.SendRequestSearchWithQuery (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature reads as (String, SearchPeriod, int, String, int) returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRequestSearchWithQuery", "(Ljava/lang/String;Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;ILjava/lang/String;I)V", "GetSendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_IHandler")]
		public virtual unsafe void SendRequestSearchWithQuery (string p0, Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod p1, int p2, string p3, int p4)
		{
			if (id_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I == IntPtr.Zero)
				id_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "sendRequestSearchWithQuery", "(Ljava/lang/String;Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;ILjava/lang/String;I)V");
			// Only p0 and p3 need Java strings; p1 is already a Java object, and p2 and p4 pass by
			// value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRequestSearchWithQuery_Ljava_lang_String_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ILjava_lang_String_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequestSearchWithQuery", "(Ljava/lang/String;Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;ILjava/lang/String;I)V"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4));
			// Both temporary strings are deleted after either dispatch branch completes.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler serves a method with no parameters, so the delegate takes only the JNI
		/// environment and the Java this.
		/// </summary>
		static Delegate GetSendRestoreTransactionsHandler ()
		{
			if (cb_sendRestoreTransactions == null)
				cb_sendRestoreTransactions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendRestoreTransactions);
			return cb_sendRestoreTransactions;
		}

		static void n_SendRestoreTransactions (IntPtr jnienv, IntPtr native__this)
		{
			Connectivity __this = global::Java.Lang.Object.GetObject<Connectivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This forwards to the virtual method, so a managed override of
			// SendRestoreTransactions runs when Java calls sendRestoreTransactions.
			__this.SendRestoreTransactions ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()V means no parameters and a void return, so no arguments are built or
		/// freed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sendRestoreTransactions", "()V", "GetSendRestoreTransactionsHandler")]
		public virtual unsafe void SendRestoreTransactions ()
		{
			if (id_sendRestoreTransactions == IntPtr.Zero)
				id_sendRestoreTransactions = JNIEnv.GetMethodID (class_ref, "sendRestoreTransactions", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_sendRestoreTransactions);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRestoreTransactions", "()V"));
		}

		/// <summary>
		/// DoNotGenerateAcw=true keeps the build from generating a Java wrapper class, because this
		/// type maps onto the Java nested class Connectivity$ConnectivityListener.
		/// </summary>
		[global::Android.Runtime.Register ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListener", DoNotGenerateAcw=true)]
		public class ConnectivityListener : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// This field holds the Java class reference after the first lookup. The new modifier
			/// hides the base BroadcastReceiver member, so this type caches its own class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass fills java_class_handle on first access and returns the stored value
			/// afterwards.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListener", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType feed the dispatch test in OnReceive below. Pointing
			/// them at this class makes non-virtual calls run this Java class's onReceive.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectivityListener); }
			}

			/// <summary>
			/// The runtime uses this to wrap a Java instance that already exists; transfer says
			/// whether the wrapper takes ownership of javaReference.
			/// </summary>
			protected ConnectivityListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This static cache for the onReceive delegate is separate from the one in the sibling
			/// receiver class.
			/// </summary>
			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// When a managed subclass overrides OnReceive, the runtime calls this factory to get
			/// the native callback for Java's onReceive.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// Java calls this when a broadcast reaches the receiver. It wraps the Context and
			/// Intent handles and invokes the managed OnReceive.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListener __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// This caches the onReceive method ID for the direct virtual call branch below.
			/// </summary>
			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

			/// <summary>
			/// A call from managed code forwards to the Java onReceive. From a managed override,
			/// the non-virtual branch runs this Java class's own onReceive.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
			public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
			{
				if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
					id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
				// Context and Intent are Java objects, so they pass as handles and need no local
				// references to free.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue (p0), new JValue (p1));
			}

		}

		[global::Android.Runtime.Register ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerForDownloadIssues", DoNotGenerateAcw=true)]
		public partial class ConnectivityListenerForDownloadIssues : global::Android.Content.BroadcastReceiver {
			/// <summary>
			/// This is the same per-class cache as in ConnectivityListener, kept separately for the
			/// download-issues receiver's Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The lookup uses this receiver's own nested Java class name, so the two receivers
			/// never share a class reference.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerForDownloadIssues", ref java_class_handle);
				}
			}

			/// <summary>
			/// This names the download-issues Java class as the target for non-virtual calls made
			/// by this type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// This names this type for the GetType comparison in the same way as the other
			/// receiver.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectivityListenerForDownloadIssues); }
			}

			/// <summary>
			/// This wraps an existing Java receiver instance, using the same ownership rule as the
			/// other receiver's constructor.
			/// </summary>
			protected ConnectivityListenerForDownloadIssues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
			/// <summary>
			/// This builds and caches the onReceive callback delegate for this receiver class.
			/// </summary>
			static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
			{
				if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
					cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
				return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
			}

			/// <summary>
			/// This follows the same path as in ConnectivityListener: it wraps the Context and
			/// Intent handles and calls OnReceive on this receiver's managed peer.
			/// </summary>
			static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerForDownloadIssues __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerForDownloadIssues> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnReceive (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

	}
}
