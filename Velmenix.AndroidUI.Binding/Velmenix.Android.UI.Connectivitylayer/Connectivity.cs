/*
 * Exposes a Java enum nested in the Java Connectivity class, and an abstract Java receiver type
 * from the same class, to managed code through JNI. Each enum constant is a static property. The
 * property reads or writes the matching Java static field, looking up the field ID once and
 * reusing it. ValueOf and Values call the Java static methods of the same names. ModelReceiver
 * links Java onReceive calls to a managed override: a subclass's constructor creates a matching
 * Java object, and Java calls come back through n_OnReceive_Ljava_lang_Object_.
 * ModelReceiverInvoker wraps Java receivers that have no managed subclass and forwards OnReceive
 * to Java.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Connectivitylayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity']"
	public partial class Connectivity : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']"
		public sealed partial class ConnectivityListenerType : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelOneVideo']"
			[Register ("ListenerForModelOneVideo")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelOneVideo {
				// Returns the managed wrapper for the Java object stored in the static field right
				// now, so a value assigned through the setter is what later reads see.
				get {
					// A zero ID means the field has not been looked up yet. The lookup runs on
					// first use and the ID is kept for every later get or set; the descriptor
					// string must match the Java field's type exactly or the lookup fails.
					if (ListenerForModelOneVideo_jfieldId == IntPtr.Zero)
						ListenerForModelOneVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelOneVideo", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// JNI hands back a local reference, which is only valid for the current native
					// frame until it is released.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelOneVideo_jfieldId);
					// TransferLocalRef gives the wrapper ownership of that local reference, so it
					// is released here rather than piling up; a null Java field gives a null
					// result.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field itself, so Java code reading this constant
				// afterwards sees the new object too.
				set {
					if (ListenerForModelOneVideo_jfieldId == IntPtr.Zero)
						ListenerForModelOneVideo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelOneVideo", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// Creates a local reference for the value's Java object; a null value becomes
					// a zero handle, which stores a Java null.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The Java field keeps its own reference to the object, so it does not depend
					// on the temporary handle.
					JNIEnv.SetStaticField (class_ref, ListenerForModelOneVideo_jfieldId, __value);
					// The temporary local reference is no longer needed once the field holds the
					// object, so it is released at once.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelPublishing']"
			[Register ("ListenerForModelPublishing")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelPublishing {
				// Same lookup, read and ownership steps as ListenerForModelOneVideo, against the
				// Java field ListenerForModelPublishing, with its own cached field ID.
				get {
					if (ListenerForModelPublishing_jfieldId == IntPtr.Zero)
						ListenerForModelPublishing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelPublishing", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelPublishing_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Same write steps as the first constant's setter: a temporary local reference is
				// stored, then released.
				set {
					if (ListenerForModelPublishing_jfieldId == IntPtr.Zero)
						ListenerForModelPublishing_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelPublishing", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelPublishing_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelRadio']"
			[Register ("ListenerForModelRadio")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelRadio {
				// Reads the Java field ListenerForModelRadio; the cached ID here is separate from
				// every other constant's.
				get {
					if (ListenerForModelRadio_jfieldId == IntPtr.Zero)
						ListenerForModelRadio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRadio", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelRadio_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelRadio_jfieldId == IntPtr.Zero)
						ListenerForModelRadio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRadio", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelRadio_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelRestore']"
			[Register ("ListenerForModelRestore")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelRestore {
				// Reads the Java field ListenerForModelRestore, looking up its ID only on the
				// first get or set.
				get {
					if (ListenerForModelRestore_jfieldId == IntPtr.Zero)
						ListenerForModelRestore_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRestore", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelRestore_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelRestore_jfieldId == IntPtr.Zero)
						ListenerForModelRestore_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRestore", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelRestore_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelRubricator']"
			[Register ("ListenerForModelRubricator")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelRubricator {
				// Reads the Java field ListenerForModelRubricator through the same cached-ID, read
				// and transfer steps as the constants above.
				get {
					if (ListenerForModelRubricator_jfieldId == IntPtr.Zero)
						ListenerForModelRubricator_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRubricator", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelRubricator_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelRubricator_jfieldId == IntPtr.Zero)
						ListenerForModelRubricator_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelRubricator", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelRubricator_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelSearch']"
			[Register ("ListenerForModelSearch")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelSearch {
				// Reads the Java field ListenerForModelSearch; each call returns whatever object
				// the field holds at that moment.
				get {
					if (ListenerForModelSearch_jfieldId == IntPtr.Zero)
						ListenerForModelSearch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSearch", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelSearch_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelSearch_jfieldId == IntPtr.Zero)
						ListenerForModelSearch_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSearch", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelSearch_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelSettings']"
			[Register ("ListenerForModelSettings")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelSettings {
				// Reads the Java field ListenerForModelSettings with its own lazily cached field
				// ID.
				get {
					if (ListenerForModelSettings_jfieldId == IntPtr.Zero)
						ListenerForModelSettings_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSettings", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelSettings_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelSettings_jfieldId == IntPtr.Zero)
						ListenerForModelSettings_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSettings", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelSettings_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelSplashScreen']"
			[Register ("ListenerForModelSplashScreen")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelSplashScreen {
				// Reads the Java field ListenerForModelSplashScreen; an exact descriptor match is
				// required for the lookup just as for the others.
				get {
					if (ListenerForModelSplashScreen_jfieldId == IntPtr.Zero)
						ListenerForModelSplashScreen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSplashScreen", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelSplashScreen_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelSplashScreen_jfieldId == IntPtr.Zero)
						ListenerForModelSplashScreen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSplashScreen", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelSplashScreen_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelSubscriptions']"
			[Register ("ListenerForModelSubscriptions")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelSubscriptions {
				// Reads the Java field ListenerForModelSubscriptions in the same way as the
				// constants above.
				get {
					if (ListenerForModelSubscriptions_jfieldId == IntPtr.Zero)
						ListenerForModelSubscriptions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSubscriptions", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelSubscriptions_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelSubscriptions_jfieldId == IntPtr.Zero)
						ListenerForModelSubscriptions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelSubscriptions", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelSubscriptions_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/field[@name='ListenerForModelVideos']"
			[Register ("ListenerForModelVideos")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelVideos {
				// Reads the Java field ListenerForModelVideos, the last of the ten constant
				// properties, with the same ownership handling.
				get {
					if (ListenerForModelVideos_jfieldId == IntPtr.Zero)
						ListenerForModelVideos_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelVideos", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelVideos_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelVideos_jfieldId == IntPtr.Zero)
						ListenerForModelVideos_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelVideos", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelVideos_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Every property and method above passes this Java class to its JNI calls; the name
			/// uses slashes and a dollar sign because the Java type is nested in Connectivity.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					// FindClass fills java_class_handle on the first call and returns the stored
					// handle afterwards, so the class is resolved only once.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Tells the Java.Lang.Object base which Java class this binding stands for; the base
			/// uses it when choosing how to dispatch calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type paired with ThresholdClass; a subclass whose type differs from this
			/// one is treated as a managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectivityListenerType); }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;", "")]
			public static unsafe global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ValueOf (string p0)
			{
				// The static method ID is looked up on the first call and reused afterwards.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
				// Copies the managed string into a new Java string held by a local reference. The
				// name must match a constant as declared in Java, for example
				// "ListenerForModelRadio".
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Calls the Java static valueOf and takes ownership of the returned local
				// reference, so the result arrives as the managed wrapper for that constant.
				global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType __ret = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Releases the Java copy of the name, which is not needed after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ConnectivityListenerType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;", "")]
			public static unsafe global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType[] Values ()
			{
				// Same lazy method-ID cache as ValueOf, using a separate field.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
				// The Java method returns one array reference; GetArray turns it into a managed
				// array of wrappers, one per element in Java order, and takes ownership of the
				// array reference.
				return (global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ModelReceiver']"
		[global::Android.Runtime.Register ("velmenix/android/ui/connectivitylayer/Connectivity$ModelReceiver", DoNotGenerateAcw=true)]
		public abstract partial class ModelReceiver : global::Java.Lang.Object {
			/// <summary>
			/// Filled by FindClass through class_ref the first time the receiver class is needed,
			/// and reused from then on.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Method ID of the Java no-argument constructor, filled on first need.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ModelReceiver']/constructor[@name='Connectivity.ModelReceiver' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ModelReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already exists when the instance is being created around an existing
				// Java object, so no second Java object must be made.
				if (Handle != IntPtr.Zero)
					return;

				// A managed subclass needs a Java object of its own matching Java type, so that
				// Java calls to onReceive on it reach the managed override.
				if (GetType () != typeof (ModelReceiver)) {
					// StartCreateInstance makes the Java object for the actual managed type, and
					// the handle takes over the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the object just allocated; the two
					// calls are needed as a pair, in this order.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Resolves the Java receiver class on first use and returns the cached handle after
			/// that; the invoker uses it too.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Connectivity$ModelReceiver", ref java_class_handle);
				}
			}

			/// <summary>
			/// Identifies the Java receiver class to the base for dispatch decisions.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Paired with ThresholdClass, so a subclass is seen as a managed override and not as
			/// this binding type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ModelReceiver); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one; transfer states whether the
			/// wrapper owns the given reference.
			/// </summary>
			protected ModelReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Kept in a static field so that one delegate serves every registration of this
			/// callback.
			/// </summary>
			static Delegate cb_onReceive_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on OnReceive. The runtime calls it when it wires a
			/// managed subclass's Java onReceive to native code, and it creates the delegate only
			/// once.
			/// </summary>
			static Delegate GetOnReceive_Ljava_lang_Object_Handler ()
			{
				// The wrapper delegate around n_OnReceive_Ljava_lang_Object_ is what Java invokes,
				// with the JNI environment, the receiver and the argument as raw handles.
				if (cb_onReceive_Ljava_lang_Object_ == null)
					cb_onReceive_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceive_Ljava_lang_Object_);
				return cb_onReceive_Ljava_lang_Object_;
			}

			/// <summary>
			/// Entry point for Java calls to onReceive on an object backed by a managed subclass.
			/// It turns the raw handles back into managed objects and forwards to the override.
			/// </summary>
			static void n_OnReceive_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer because the JNI call owns these references and releases them when
				// the call returns; this finds the managed peer of the Java receiver.
				global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ModelReceiver __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ModelReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the argument without taking its reference; a null Java argument becomes
				// null.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A virtual call, so it runs the subclass's override of the abstract method.
				__this.OnReceive (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ModelReceiver']/method[@name='onReceive' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onReceive", "(Ljava/lang/Object;)V", "GetOnReceive_Ljava_lang_Object_Handler")]
			public abstract void OnReceive (global::Java.Lang.Object p0);

		}

		[global::Android.Runtime.Register ("velmenix/android/ui/connectivitylayer/Connectivity$ModelReceiver", DoNotGenerateAcw=true)]
		internal partial class ModelReceiverInvoker : ModelReceiver {

			/// <summary>
			/// Used when a Java receiver object with no managed peer reaches managed code.
			/// ModelReceiver is abstract, so this concrete type stands in for the wrapper.
			/// </summary>
			public ModelReceiverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker type so the base treats it as the binding itself rather than a
			/// managed subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ModelReceiverInvoker); }
			}

			/// <summary>
			/// Method ID of the Java onReceive, looked up on first call through the inherited
			/// class_ref.
			/// </summary>
			static IntPtr id_onReceive_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Connectivity.ModelReceiver']/method[@name='onReceive' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register ("onReceive", "(Ljava/lang/Object;)V", "GetOnReceive_Ljava_lang_Object_Handler")]
			public override unsafe void OnReceive (global::Java.Lang.Object p0)
			{
				// Lazy lookup on first use, kept for all invoker instances.
				if (id_onReceive_Ljava_lang_Object_ == IntPtr.Zero)
					id_onReceive_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Ljava/lang/Object;)V");
				// Makes a virtual Java call on the wrapped object, so its own Java onReceive runs.
				// p0 goes as its Java handle, and null goes as a Java null.
				JNIEnv.CallVoidMethod (Handle, id_onReceive_Ljava_lang_Object_, new JValue (p0));
			}

		}

	}
}
