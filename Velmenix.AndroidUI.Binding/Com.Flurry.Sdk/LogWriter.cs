/*
 * Wraps four Java classes, registered as com/flurry/sdk/ex, ey, ez and fa, so that managed code
 * can call them through JNI. Each wrapper resolves its Java class through class_ref and caches
 * each method or constructor ID in a static field the first time it is used. Every call then takes
 * the same path: look up the ID if it is still zero, convert string arguments to Java local
 * references, invoke, then release those references. SessionHolder is obtained from GetInstance
 * and is then called on its own Java handle. NamedLevel and SessionFactory create new Java objects
 * from their constructors, and objects returned from Java are wrapped with GetObject.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Sdk {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to generate a Java callable wrapper, because the Java
	/// class already exists. Every member below is static, so the managed constructor only serves
	/// to wrap handles that Java hands back.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/flurry/sdk/ex", DoNotGenerateAcw=true)]
	public sealed class LogWriter : global::Java.Lang.Object {
		internal LogWriter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass fills this field on first use and returns it afterwards, so the class lookup
		/// happens only once for each wrapper type.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Each method-ID lookup below passes this value, so the Java class must be resolvable
		/// before any of the methods can run.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/sdk/ex", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's Java class and managed type to
		/// the Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LogWriter); }
		}

		/// <summary>
		/// Holds IntPtr.Zero until the first Flush call and the resolved static method ID after
		/// that. Each later id_ field follows the same zero-means-unresolved rule.
		/// </summary>
		static IntPtr id_a;
		[global::Android.Runtime.RegisterAttribute ("a", "()V", "")]
		public static void Flush ()
		{
			// Several Java overloads share the name a, so JNI picks one by the signature string.
			// That string must match the RegisterAttribute signature and the JValue arguments
			// passed in the call.
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a);
		}

		static IntPtr id_a_Z;
		[global::Android.Runtime.RegisterAttribute ("a", "(Z)V", "")]
		public static void SetEnabled (bool enabled)
		{
			if (id_a_Z == IntPtr.Zero)
				id_a_Z = JNIEnv.GetStaticMethodID (class_ref, "a", "(Z)V");
			// A bool is passed as a single JValue, which matches the Z in the signature (Z)V.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Z, new JValue (enabled));
		}

		static IntPtr id_a_I;
		[global::Android.Runtime.RegisterAttribute ("a", "(I)V", "")]
		public static void SetLevel (int level)
		{
			if (id_a_I == IntPtr.Zero)
				id_a_I = JNIEnv.GetStaticMethodID (class_ref, "a", "(I)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_I, new JValue (level));
		}

		/// <summary>
		/// The field name spells out the JNI signature, so each overload of a gets its own cache
		/// slot and never reuses another overload's ID.
		/// </summary>
		static IntPtr id_a_ILjava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("a", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public static void Log (int level, string tag, string message)
		{
			if (id_a_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_a_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(ILjava/lang/String;Ljava/lang/String;)V");
			// JNIEnv.NewString converts the managed string into a new Java string local reference
			// that the Java method can read. That reference has to be released once the call
			// returns.
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			// The JValues follow the signature order: Log(3, "T", "m") sends int 3, then the tag
			// jstring, then the message jstring, matching
			// (ILjava/lang/String;Ljava/lang/String;)V.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_ILjava_lang_String_Ljava_lang_String_, new JValue (level), new JValue (native_tag), new JValue (native_message));
			// The references are released only after the call returns, because Java reads them
			// during the call. Without these deletes, repeated calls made inside one native frame
			// would pile up entries in the JNI local reference table.
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		/// <summary>
		/// This is the same as Log, but it uses a four-argument signature that ends with a
		/// Throwable.
		/// </summary>
		static IntPtr id_a_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::Android.Runtime.RegisterAttribute ("a", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void LogException (int level, string tag, string message, global::Java.Lang.Throwable error)
		{
			if (id_a_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_a_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			// error is already a wrapped Java object, so it is passed through its handle as it
			// stands. No new local reference is created for it, and none is deleted afterwards.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (level), new JValue (native_tag), new JValue (native_message), new JValue (error));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static IntPtr id_a_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("a", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void LogMessage (string tag, string message)
		{
			if (id_a_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_lang_String_Ljava_lang_String_, new JValue (native_tag), new JValue (native_message));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static IntPtr id_a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::Android.Runtime.RegisterAttribute ("a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void LogMessageWithException (string tag, string message, global::Java.Lang.Throwable error)
		{
			if (id_a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_a_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_tag), new JValue (native_message), new JValue (error));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		/// <summary>
		/// Java method b also has several overloads, told apart only by their signatures, just like
		/// a.
		/// </summary>
		static IntPtr id_b;
		[global::Android.Runtime.RegisterAttribute ("b", "()V", "")]
		public static void Reset ()
		{
			if (id_b == IntPtr.Zero)
				id_b = JNIEnv.GetStaticMethodID (class_ref, "b", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_b);
		}

		/// <summary>
		/// This follows the same string marshalling pattern as LogMessage, but it targets method b
		/// instead of a.
		/// </summary>
		static IntPtr id_b_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("b", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void Record (string tag, string message)
		{
			if (id_b_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_b_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_b_Ljava_lang_String_Ljava_lang_String_, new JValue (native_tag), new JValue (native_message));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static IntPtr id_b_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::Android.Runtime.RegisterAttribute ("b", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void RecordWithException (string tag, string message, global::Java.Lang.Throwable error)
		{
			if (id_b_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_b_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "b", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_b_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_tag), new JValue (native_message), new JValue (error));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		/// <summary>
		/// Method c is overloaded with a no-argument int getter and the string overloads further
		/// down.
		/// </summary>
		static IntPtr id_c;
		[global::Android.Runtime.RegisterAttribute ("c", "()I", "")]
		public static int GetCount ()
		{
			if (id_c == IntPtr.Zero)
				id_c = JNIEnv.GetStaticMethodID (class_ref, "c", "()I");
			// CallStaticIntMethod is required because the signature returns I. A void or object
			// call with this ID would not match the Java method's return type.
			return JNIEnv.CallStaticIntMethod  (class_ref, id_c);
		}

		static IntPtr id_c_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("c", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void Report (string tag, string message)
		{
			if (id_c_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_c_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_c_Ljava_lang_String_Ljava_lang_String_, new JValue (native_tag), new JValue (native_message));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static IntPtr id_c_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		[global::Android.Runtime.RegisterAttribute ("c", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static void ReportWithException (string tag, string message, global::Java.Lang.Throwable error)
		{
			if (id_c_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_c_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetStaticMethodID (class_ref, "c", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_c_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, new JValue (native_tag), new JValue (native_message), new JValue (error));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		/// <summary>
		/// Method d returns Z, so CallStaticBooleanMethod converts the jboolean into a managed
		/// bool.
		/// </summary>
		static IntPtr id_d;
		[global::Android.Runtime.RegisterAttribute ("d", "()Z", "")]
		public static bool IsActive ()
		{
			if (id_d == IntPtr.Zero)
				id_d = JNIEnv.GetStaticMethodID (class_ref, "d", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_d);
		}

		static IntPtr id_d_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void Track (string tag, string message)
		{
			if (id_d_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_d_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "d", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_d_Ljava_lang_String_Ljava_lang_String_, new JValue (native_tag), new JValue (native_message));
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}

		/// <summary>
		/// Only the two-string overload of e is bound here. It is resolved with its own cached ID,
		/// just like the others.
		/// </summary>
		static IntPtr id_e_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static void Notify (string tag, string message)
		{
			if (id_e_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_e_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "e", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_message = JNIEnv.NewString (message);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_e_Ljava_lang_String_Ljava_lang_String_, new JValue (native_tag), new JValue (native_message));
			// The tag reference is deleted before the message reference. Both were created by this
			// method, and neither is needed after the call.
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_message);
		}
	}

	/// <summary>
	/// This wrapper implements IContextListener, so an instance can be used wherever that interface
	/// is expected. Its instance calls work on the Java object behind Handle.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/flurry/sdk/ey", DoNotGenerateAcw=true)]
	public sealed class SessionHolder : global::Java.Lang.Object, global::Com.Flurry.Sdk.IContextListener {
		internal SessionHolder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This is a separate static handle from LogWriter's field of the same name, because each
		/// wrapper type caches its own Java class.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/sdk/ey", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionHolder); }
		}

		/// <summary>
		/// This caches the ID of a static Java method that takes no arguments and returns an object
		/// of this same class.
		/// </summary>
		static IntPtr id_a;
		[global::Android.Runtime.RegisterAttribute ("a", "()Lcom/flurry/sdk/ey;", "")]
		public static global::Com.Flurry.Sdk.SessionHolder GetInstance ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetStaticMethodID (class_ref, "a", "()Lcom/flurry/sdk/ey;");
			// TransferLocalRef lets GetObject take over the returned local reference, so this
			// method releases nothing itself.
			return global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.SessionHolder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Attach and Detach are instance methods, so they use GetMethodID rather than
		/// GetStaticMethodID, and they need a live Handle.
		/// </summary>
		static IntPtr id_f_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute ("f", "(Landroid/content/Context;)V", "")]
		public void Attach (global::Android.Content.Context context)
		{
			if (id_f_Landroid_content_Context_ == IntPtr.Zero)
				id_f_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "f", "(Landroid/content/Context;)V");
			// The Context is passed by its wrapped handle, so no local reference is created and
			// none has to be freed.
			JNIEnv.CallVoidMethod (Handle, id_f_Landroid_content_Context_, new JValue (context));
		}

		static IntPtr id_g_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute ("g", "(Landroid/content/Context;)V", "")]
		public void Detach (global::Android.Content.Context context)
		{
			if (id_g_Landroid_content_Context_ == IntPtr.Zero)
				id_g_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "g", "(Landroid/content/Context;)V");
			JNIEnv.CallVoidMethod (Handle, id_g_Landroid_content_Context_, new JValue (context));
		}
	}

	/// <summary>
	/// The base type LifecycleObserver supplies the Java.Lang.Object plumbing. This type adds only
	/// the com/flurry/sdk/ez class and a constructor taking a string and an int.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/flurry/sdk/ez", DoNotGenerateAcw=true)]
	public sealed class NamedLevel : global::Com.Flurry.Sdk.LifecycleObserver {
		internal NamedLevel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base type's class_ref, so lookups inside this class resolve
		/// com/flurry/sdk/ez and not the base's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/sdk/ez", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NamedLevel); }
		}

		/// <summary>
		/// This caches the ID of the Java &lt;init&gt; method with signature
		/// (Ljava/lang/String;I)V, and is filled only on the direct-type path below.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_I;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;I)V", "")]
		public NamedLevel (string name, int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set by the time this body runs, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = JNIEnv.NewString (name);
			// For a managed subclass, StartCreateInstance(GetType(), ...) builds the Java class
			// registered for that subclass. Using class_ref here would instead build a plain ez
			// object that does not match the managed type.
			if (GetType () != typeof (NamedLevel)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I)V", new JValue (native_name), new JValue (value)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I)V", new JValue (native_name), new JValue (value));
				JNIEnv.DeleteLocalRef (native_name);
				return;
			}

			// This path is taken only when the runtime type is exactly NamedLevel, so the cached
			// constructor ID for class_ref is the right one.
			if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
				id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, new JValue (native_name), new JValue (value)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, new JValue (native_name), new JValue (value));
			// The name string is released on both paths, but only after FinishCreateInstance has
			// run the Java constructor that reads it.
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	/// <summary>
	/// SessionFactory offers a public parameterless constructor and a static lookup that returns an
	/// IContextListener.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/flurry/sdk/fa", DoNotGenerateAcw=true)]
	public sealed class SessionFactory : global::Java.Lang.Object {
		internal SessionFactory (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/flurry/sdk/fa", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionFactory); }
		}

		/// <summary>
		/// This caches the ID of the Java no-argument constructor, for use only when the runtime
		/// type is exactly SessionFactory.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public SessionFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This is the same subclass split as in NamedLevel, except that no arguments are
			// marshalled, so there is nothing to release afterwards.
			if (GetType () != typeof (SessionFactory)) {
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
		/// The Java return type is com/flurry/sdk/fc, while the managed return type is
		/// IContextListener. GetObject builds the managed wrapper for the returned handle.
		/// </summary>
		static IntPtr id_a_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("a", "(Ljava/lang/String;)Lcom/flurry/sdk/fc;", "")]
		public static global::Com.Flurry.Sdk.IContextListener FindSession (string name)
		{
			if (id_a_Ljava_lang_String_ == IntPtr.Zero)
				id_a_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "a", "(Ljava/lang/String;)Lcom/flurry/sdk/fc;");
			IntPtr native_name = JNIEnv.NewString (name);
			// The result is stored in __ret so that native_name can be deleted before the method
			// returns.
			global::Com.Flurry.Sdk.IContextListener __ret = global::Java.Lang.Object.GetObject<global::Com.Flurry.Sdk.IContextListener> (JNIEnv.CallStaticObjectMethod  (class_ref, id_a_Ljava_lang_String_, new JValue (native_name)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_name);
			return __ret;
		}
	}
}
