/*
 * Exposes the Java class org.joda.time.tz.DateTimeZoneBuilder and five of its nested classes to
 * C#, forwarding each member across JNI to a Java object held by handle. Each wrapper looks up its
 * Java class and method IDs on first use, caches them in static fields, passes arguments as JValue
 * and turns results back into managed wrappers or strings. The outer builder can be subclassed
 * from C#, so its virtual methods also have callback paths (the Get…Handler factories and n_
 * methods) that let Java calls reach C# overrides. Those methods switch to a non-virtual call when
 * the instance is a subclass. The nested classes are sealed and can only be built around existing
 * Java references, so they call straight through.
 */
namespace Org.Joda.Time.TZ
{
	using Android.Runtime;
	using System;
	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']"
	[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder", DoNotGenerateAcw=true)]
	public class DateTimeZoneBuilder : global::Java.Lang.Object {
				
		/// <summary>
		/// Cached JNI reference to the org/joda/time/tz/DateTimeZoneBuilder class. It stays zero
		/// until class_ref is first read. The new modifier hides the base member of the same name,
		/// so this class keeps its own handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass gets the field by ref, so the lookup runs only while the field is zero
				// and later reads reuse the stored handle. Every method ID in the outer class is
				// resolved against this class.
				return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object compares ThresholdType with the runtime type to tell whether a C#
		/// subclass is involved. ThresholdClass is the Java class whose own implementation the
		/// non-virtual branches below invoke.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DateTimeZoneBuilder); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the passed reference. GetObject uses this path when a builder comes back from Java, as
		/// in AddCutover's result.
		/// </summary>
		protected DateTimeZoneBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is resolved only on the exact-type
		/// path below, because a subclass is constructed through its own Java type instead.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/constructor[@name='DateTimeZoneBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DateTimeZoneBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already attached to this wrapper before
			// the body ran. Creating another Java instance here would leave two Java objects for
			// one wrapper, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is created from the subclass's own Java peer
			// type, found through GetType(), so Java-side virtual calls reach the subclass
			// overrides. The cached id_ctor belongs to the base Java class and would create the
			// wrong type.
			if (GetType () != typeof (DateTimeZoneBuilder)) {
				// SetHandle takes the new local reference with TransferLocalRef, so this wrapper
				// owns it. Because SetHandle runs between StartCreateInstance and
				// FinishCreateInstance, the peer is registered before the Java constructor body
				// runs, and a callback made during construction can already find it.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This is the exact-type path. The constructor ID is cached on first use and then
			// reused for every later plain DateTimeZoneBuilder.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		/// <summary>
		/// Delegate that Java's addCutover is bound to when a subclass peer calls back into C#.
		/// Holding it in a static field keeps it reachable for as long as the native side may use
		/// it.
		/// </summary>
		static Delegate cb_addCutover_ICIIIZI;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this factory by the name given in AddCutover's Register attribute. It
		/// builds the delegate on the first request and returns the same instance after that.
		/// </summary>
		static Delegate GetAddCutover_ICIIIZIHandler ()
		{
			// The Func type mirrors the JNI signature (ICIIIZI) returning an object. The first two
			// arguments are the JNI environment and the Java this, followed by the seven Java
			// parameters, and the result is a handle.
			if (cb_addCutover_ICIIIZI == null)
				cb_addCutover_ICIIIZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, char, int, int, int, bool, int, IntPtr>) n_AddCutover_ICIIIZI);
			return cb_addCutover_ICIIIZI;
		}

		/// <summary>
		/// Entry point when Java invokes addCutover on a C# subclass peer. The primitive arguments
		/// arrive already in C# form and need no conversion.
		/// </summary>
		static IntPtr n_AddCutover_ICIIIZI (IntPtr jnienv, IntPtr native__this, int p0, char p1, int p2, int p3, int p4, bool p5, int p6)
		{
			// DoNotTransfer is used because Java keeps ownership of native__this for this call;
			// the wrapper only borrows it to find the managed instance.
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AddCutover is called virtually, so a C# override runs. ToLocalJniHandle gives Java a
			// fresh local reference to the returned builder, because Java expects an object handle
			// back.
			return JNIEnv.ToLocalJniHandle (__this.AddCutover (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		static IntPtr id_addCutover_ICIIIZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='addCutover' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='char'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean'] and parameter[7][@type='int']]"
		[Register ("addCutover", "(ICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;", "GetAddCutover_ICIIIZIHandler")]
		public unsafe virtual global::Org.Joda.Time.TZ.DateTimeZoneBuilder AddCutover (int p0, char p1, int p2, int p3, int p4, bool p5, int p6)
		{
			// The method ID is looked up once against the base Java class and then reused for
			// every exact-type call.
			if (id_addCutover_ICIIIZI == IntPtr.Zero)
				id_addCutover_ICIIIZI = JNIEnv.GetMethodID (class_ref, "addCutover", "(ICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;");
			// For an exact DateTimeZoneBuilder, a normal virtual Java call is made. For a
			// subclass, Java's own addCutover is called non-virtually through ThresholdClass,
			// because a virtual call would return through the Java peer into the C# override and
			// recurse when that override calls base. The non-virtual branch looks up the method ID
			// on every call. In both branches, GetObject takes the returned local reference with
			// TransferLocalRef, so the result wrapper owns it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addCutover_ICIIIZI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCutover", "(ICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for addRecurringSavings, which takes a string followed by nine
		/// primitive parameters.
		/// </summary>
		static Delegate cb_addRecurringSavings_Ljava_lang_String_IIICIIIZI;
#pragma warning disable 0169
		static Delegate GetAddRecurringSavings_Ljava_lang_String_IIICIIIZIHandler ()
		{
			// The delegate signature has twelve arguments: the environment, this, the Java string
			// handle p0 and the nine primitives p1 to p9, returning a handle.
			if (cb_addRecurringSavings_Ljava_lang_String_IIICIIIZI == null)
				cb_addRecurringSavings_Ljava_lang_String_IIICIIIZI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, char, int, int, int, bool, int, IntPtr>) n_AddRecurringSavings_Ljava_lang_String_IIICIIIZI);
			return cb_addRecurringSavings_Ljava_lang_String_IIICIIIZI;
		}

		/// <summary>
		/// Java-to-C# entry for addRecurringSavings. Unlike AddCutover, the first argument arrives
		/// as a Java string reference and must be converted before the managed method can use it.
		/// </summary>
		static IntPtr n_AddRecurringSavings_Ljava_lang_String_IIICIIIZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, char p4, int p5, int p6, int p7, bool p8, int p9)
		{
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a C# string. DoNotTransfer is used because the
			// reference belongs to the Java caller and must not be released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddRecurringSavings (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9));
		}
#pragma warning restore 0169

		static IntPtr id_addRecurringSavings_Ljava_lang_String_IIICIIIZI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='addRecurringSavings' and count(parameter)=10 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='char'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean'] and parameter[10][@type='int']]"
		[Register ("addRecurringSavings", "(Ljava/lang/String;IIICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;", "GetAddRecurringSavings_Ljava_lang_String_IIICIIIZIHandler")]
		public unsafe virtual global::Org.Joda.Time.TZ.DateTimeZoneBuilder AddRecurringSavings (string p0, int p1, int p2, int p3, char p4, int p5, int p6, int p7, bool p8, int p9)
		{
			if (id_addRecurringSavings_Ljava_lang_String_IIICIIIZI == IntPtr.Zero)
				id_addRecurringSavings_Ljava_lang_String_IIICIIIZI = JNIEnv.GetMethodID (class_ref, "addRecurringSavings", "(Ljava/lang/String;IIICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;");
			// The C# string is copied into a new Java string held as a local reference. It has to
			// stay valid through the Java call, so it is released only after the result is stored.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is kept in __ret so the string reference can be deleted before returning,
			// whichever branch ran.
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __ret;
			// Same dispatch choice as AddCutover. The ten JValue arguments must keep the order of
			// the JNI signature (Ljava/lang/String;IIICIIIZI), or Java receives values in the
			// wrong slots.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallObjectMethod  (Handle, id_addRecurringSavings_Ljava_lang_String_IIICIIIZI, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addRecurringSavings", "(Ljava/lang/String;IIICIIIZI)Lorg/joda/time/tz/DateTimeZoneBuilder;"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8), new JValue (p9)), JniHandleOwnership.TransferLocalRef);
			// Releases the Java string. Without this, local references build up in the current JNI
			// frame each time the method is called.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setFixedSavings, which takes a string and an int.
		/// </summary>
		static Delegate cb_setFixedSavings_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetFixedSavings_Ljava_lang_String_IHandler ()
		{
			// The delegate signature is the environment, this, the string handle and p1, returning
			// a handle to the resulting builder.
			if (cb_setFixedSavings_Ljava_lang_String_I == null)
				cb_setFixedSavings_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SetFixedSavings_Ljava_lang_String_I);
			return cb_setFixedSavings_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-C# entry for setFixedSavings on a subclass peer. It borrows both references,
		/// converts the string and calls the virtual SetFixedSavings.
		/// </summary>
		static IntPtr n_SetFixedSavings_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFixedSavings (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_setFixedSavings_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='setFixedSavings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setFixedSavings", "(Ljava/lang/String;I)Lorg/joda/time/tz/DateTimeZoneBuilder;", "GetSetFixedSavings_Ljava_lang_String_IHandler")]
		public unsafe virtual global::Org.Joda.Time.TZ.DateTimeZoneBuilder SetFixedSavings (string p0, int p1)
		{
			// This method uses its own cached ID, resolved by the name setFixedSavings with the
			// signature (Ljava/lang/String;I).
			if (id_setFixedSavings_Ljava_lang_String_I == IntPtr.Zero)
				id_setFixedSavings_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setFixedSavings", "(Ljava/lang/String;I)Lorg/joda/time/tz/DateTimeZoneBuilder;");
			// Each call allocates a new Java string, which is released after the result is taken,
			// following the same pattern as AddRecurringSavings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __ret;
			// Same dispatch choice as AddCutover. The method returns the builder that Java's
			// setFixedSavings hands back, wrapped through GetObject.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setFixedSavings_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFixedSavings", "(Ljava/lang/String;I)Lorg/joda/time/tz/DateTimeZoneBuilder;"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Deleting the string only after __ret is set keeps the argument valid for the whole
			// Java call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setStandardOffset, the single-int builder method.
		/// </summary>
		static Delegate cb_setStandardOffset_I;
#pragma warning disable 0169
		static Delegate GetSetStandardOffset_IHandler ()
		{
			// The delegate signature is the environment, this and one int, returning the builder
			// handle.
			if (cb_setStandardOffset_I == null)
				cb_setStandardOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetStandardOffset_I);
			return cb_setStandardOffset_I;
		}

		/// <summary>
		/// Java-to-C# entry for setStandardOffset. The int argument needs no conversion, so the
		/// handler only resolves the instance and converts the result.
		/// </summary>
		static IntPtr n_SetStandardOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetStandardOffset (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setStandardOffset with the signature (I) returning a builder. It is
		/// separate from the RuleSet field of the same name, which belongs to another Java class
		/// and has a void signature.
		/// </summary>
		static IntPtr id_setStandardOffset_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='setStandardOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setStandardOffset", "(I)Lorg/joda/time/tz/DateTimeZoneBuilder;", "GetSetStandardOffset_IHandler")]
		public unsafe virtual global::Org.Joda.Time.TZ.DateTimeZoneBuilder SetStandardOffset (int p0)
		{
			if (id_setStandardOffset_I == IntPtr.Zero)
				id_setStandardOffset_I = JNIEnv.GetMethodID (class_ref, "setStandardOffset", "(I)Lorg/joda/time/tz/DateTimeZoneBuilder;");
			// No Java string is created here, so there is no local reference to delete after the
			// call; the result goes back through GetObject directly.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallObjectMethod  (Handle, id_setStandardOffset_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStandardOffset", "(I)Lorg/joda/time/tz/DateTimeZoneBuilder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for the writeTo overload that takes a java.io.DataOutput. The
		/// two writeTo overloads have separate delegates and IDs because their JNI signatures
		/// differ.
		/// </summary>
		static Delegate cb_writeTo_Ljava_lang_String_Ljava_io_DataOutput_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Ljava_lang_String_Ljava_io_DataOutput_Handler ()
		{
			// The delegate is an Action because Java's writeTo returns void, so the handler
			// returns nothing.
			if (cb_writeTo_Ljava_lang_String_Ljava_io_DataOutput_ == null)
				cb_writeTo_Ljava_lang_String_Ljava_io_DataOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTo_Ljava_lang_String_Ljava_io_DataOutput_);
			return cb_writeTo_Ljava_lang_String_Ljava_io_DataOutput_;
		}

		/// <summary>
		/// Java-to-C# entry for writeTo(String, DataOutput). Both object arguments are borrowed
		/// from the Java caller.
		/// </summary>
		static void n_WriteTo_Ljava_lang_String_Ljava_io_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The DataOutput reference is wrapped as an IDataOutput with DoNotTransfer, because
			// Java still owns the reference.
			global::Java.IO.IDataOutput p1 = global::Java.Lang.Object.GetObject<global::Java.IO.IDataOutput> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for writeTo with the signature
		/// (Ljava/lang/String;Ljava/io/DataOutput;)V.
		/// </summary>
		static IntPtr id_writeTo_Ljava_lang_String_Ljava_io_DataOutput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.DataOutput']]"
		[Register ("writeTo", "(Ljava/lang/String;Ljava/io/DataOutput;)V", "GetWriteTo_Ljava_lang_String_Ljava_io_DataOutput_Handler")]
		public unsafe virtual void WriteTo (string p0, global::Java.IO.IDataOutput p1)
		{
			if (id_writeTo_Ljava_lang_String_Ljava_io_DataOutput_ == IntPtr.Zero)
				id_writeTo_Ljava_lang_String_Ljava_io_DataOutput_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Ljava/lang/String;Ljava/io/DataOutput;)V");
			// Only the string needs a new Java reference. The IDataOutput is passed through JValue
			// as the Java object it already wraps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same dispatch choice as the other virtual methods, using the void call variants
			// because nothing is returned.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeTo_Ljava_lang_String_Ljava_io_DataOutput_, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTo", "(Ljava/lang/String;Ljava/io/DataOutput;)V"), new JValue (native_p0), new JValue (p1));
			// Only native_p0 is deleted, because no new reference was created for p1.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached callback delegate for the writeTo overload that takes a java.io.OutputStream,
		/// which appears in C# as System.IO.Stream.
		/// </summary>
		static Delegate cb_writeTo_Ljava_lang_String_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Ljava_lang_String_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeTo_Ljava_lang_String_Ljava_io_OutputStream_ == null)
				cb_writeTo_Ljava_lang_String_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTo_Ljava_lang_String_Ljava_io_OutputStream_);
			return cb_writeTo_Ljava_lang_String_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-C# entry for writeTo(String, OutputStream). It has to adapt a Java stream into a
		/// .NET Stream before calling the managed overload.
		/// </summary>
		static void n_WriteTo_Ljava_lang_String_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.TZ.DateTimeZoneBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.TZ.DateTimeZoneBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java OutputStream as a System.IO.Stream, so a C#
			// override receives a .NET stream. DoNotTransfer leaves the reference with Java.
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteTo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for writeTo with the signature
		/// (Ljava/lang/String;Ljava/io/OutputStream;)V.
		/// </summary>
		static IntPtr id_writeTo_Ljava_lang_String_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("writeTo", "(Ljava/lang/String;Ljava/io/OutputStream;)V", "GetWriteTo_Ljava_lang_String_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void WriteTo (string p0, global::System.IO.Stream p1)
		{
			if (id_writeTo_Ljava_lang_String_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_writeTo_Ljava_lang_String_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Ljava/lang/String;Ljava/io/OutputStream;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// OutputStreamAdapter does the reverse conversion, producing a local Java OutputStream
			// reference that forwards to the .NET Stream p1.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			// Both native arguments are passed by handle. Same dispatch choice as the other
			// virtual methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeTo_Ljava_lang_String_Ljava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeTo", "(Ljava/lang/String;Ljava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both local references created above are released after the call: the string and the
			// adapter reference.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.OfYear']"
		[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder$OfYear", DoNotGenerateAcw=true)]
		public sealed class OfYear : global::Java.Lang.Object {
			
			/// <summary>
			/// OfYear is sealed and its constructor is internal, so instances exist only as
			/// wrappers around references obtained from Java. This nested class declares its own
			/// java_class_handle and class_ref because nested types can see the outer class's
			/// statics. Without them, its method IDs would resolve against the outer builder class
			/// instead of DateTimeZoneBuilder$OfYear.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder$OfYear", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because OfYear is sealed, its runtime type always equals ThresholdType, so none of
			/// its methods need the non-virtual branch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OfYear); }
			}

			/// <summary>
			/// This constructor is reached only when a Java reference must be wrapped. C# code
			/// outside the assembly cannot create an OfYear.
			/// </summary>
			internal OfYear (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This ID belongs to OfYear's own Java class. The Recurrence and Rule classes keep
			/// separate fields with the same name for their own next methods.
			/// </summary>
			static IntPtr id_next_JII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.OfYear']/method[@name='next' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("next", "(JII)J", "")]
			public unsafe long Next (long p0, int p1, int p2)
			{
				if (id_next_JII == IntPtr.Zero)
					id_next_JII = JNIEnv.GetMethodID (class_ref, "next", "(JII)J");
				// The Java signature (JII)J takes a 64-bit long and two ints and returns a long,
				// which maps directly to C# long. The method is not virtual, so it always makes a
				// plain CallLongMethod.
				return JNIEnv.CallLongMethod (Handle, id_next_JII, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr id_previous_JII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.OfYear']/method[@name='previous' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("previous", "(JII)J", "")]
			public unsafe long Previous (long p0, int p1, int p2)
			{
				if (id_previous_JII == IntPtr.Zero)
					id_previous_JII = JNIEnv.GetMethodID (class_ref, "previous", "(JII)J");
				// This mirrors Next with the Java method previous, using the same argument and
				// return types.
				return JNIEnv.CallLongMethod (Handle, id_previous_JII, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr id_setInstant_III;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.OfYear']/method[@name='setInstant' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("setInstant", "(III)J", "")]
			public unsafe long SetInstant (int p0, int p1, int p2)
			{
				if (id_setInstant_III == IntPtr.Zero)
					id_setInstant_III = JNIEnv.GetMethodID (class_ref, "setInstant", "(III)J");
				// Java's setInstant takes three ints and returns a long. The arguments are passed
				// in order without conversion.
				return JNIEnv.CallLongMethod (Handle, id_setInstant_III, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr id_writeTo_Ljava_io_DataOutput_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.OfYear']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.DataOutput']]"
			[Register ("writeTo", "(Ljava/io/DataOutput;)V", "")]
			public unsafe void WriteTo (global::Java.IO.IDataOutput p0)
			{
				if (id_writeTo_Ljava_io_DataOutput_ == IntPtr.Zero)
					id_writeTo_Ljava_io_DataOutput_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Ljava/io/DataOutput;)V");
				// The IDataOutput is passed by its Java handle. Because it is a void call on a
				// sealed type, no result is converted and no reference is created or released.
				JNIEnv.CallVoidMethod (Handle, id_writeTo_Ljava_io_DataOutput_, new JValue (p0));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']"
		[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder$Recurrence", DoNotGenerateAcw=true)]
		public sealed class Recurrence : global::Java.Lang.Object {
			
			/// <summary>
			/// Recurrence's own class handle, so its method IDs resolve against
			/// DateTimeZoneBuilder$Recurrence rather than the outer class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder$Recurrence", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Recurrence); }
			}

			/// <summary>
			/// As with OfYear, the constructor is internal, so Recurrence wrappers come only from
			/// Java references.
			/// </summary>
			internal Recurrence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getNameKey;
			public unsafe string NameKey {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']/method[@name='getNameKey' and count(parameter)=0]"
				[Register ("getNameKey", "()Ljava/lang/String;", "GetGetNameKeyHandler")]
				get {
					if (id_getNameKey == IntPtr.Zero)
						id_getNameKey = JNIEnv.GetMethodID (class_ref, "getNameKey", "()Ljava/lang/String;");
					// GetString takes the returned local reference with TransferLocalRef, so it
					// also releases that reference and no explicit DeleteLocalRef is needed.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNameKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getSaveMillis;
			public unsafe int SaveMillis {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']/method[@name='getSaveMillis' and count(parameter)=0]"
				[Register ("getSaveMillis", "()I", "GetGetSaveMillisHandler")]
				get {
					if (id_getSaveMillis == IntPtr.Zero)
						id_getSaveMillis = JNIEnv.GetMethodID (class_ref, "getSaveMillis", "()I");
					// A Java int return value maps directly to C# int. The ID is resolved on the
					// first read of the property.
					return JNIEnv.CallIntMethod (Handle, id_getSaveMillis);
				}
			}

			static IntPtr id_next_JII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']/method[@name='next' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("next", "(JII)J", "")]
			public unsafe long Next (long p0, int p1, int p2)
			{
				if (id_next_JII == IntPtr.Zero)
					id_next_JII = JNIEnv.GetMethodID (class_ref, "next", "(JII)J");
				// Recurrence's next uses the same (JII)J signature as OfYear's, but against its
				// own class.
				return JNIEnv.CallLongMethod (Handle, id_next_JII, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr id_previous_JII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']/method[@name='previous' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("previous", "(JII)J", "")]
			public unsafe long Previous (long p0, int p1, int p2)
			{
				if (id_previous_JII == IntPtr.Zero)
					id_previous_JII = JNIEnv.GetMethodID (class_ref, "previous", "(JII)J");
				// Recurrence's previous mirrors Next: a long and two ints in, a long out.
				return JNIEnv.CallLongMethod (Handle, id_previous_JII, new JValue (p0), new JValue (p1), new JValue (p2));
			}

			static IntPtr id_writeTo_Ljava_io_DataOutput_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Recurrence']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='java.io.DataOutput']]"
			[Register ("writeTo", "(Ljava/io/DataOutput;)V", "")]
			public unsafe void WriteTo (global::Java.IO.IDataOutput p0)
			{
				if (id_writeTo_Ljava_io_DataOutput_ == IntPtr.Zero)
					id_writeTo_Ljava_io_DataOutput_ = JNIEnv.GetMethodID (class_ref, "writeTo", "(Ljava/io/DataOutput;)V");
				// Writes through the wrapped DataOutput. Any conversion of the stream object is
				// left to JValue.
				JNIEnv.CallVoidMethod (Handle, id_writeTo_Ljava_io_DataOutput_, new JValue (p0));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']"
		[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder$Rule", DoNotGenerateAcw=true)]
		public sealed class Rule : global::Java.Lang.Object {
			
			/// <summary>
			/// Rule's own class handle, used to resolve the four property getters and Next against
			/// DateTimeZoneBuilder$Rule.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder$Rule", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Rule); }
			}

			/// <summary>
			/// Rule has no public constructor, so C# code only reaches it as a wrapper around a
			/// Java reference.
			/// </summary>
			internal Rule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getFromYear;
			public unsafe int FromYear {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']/method[@name='getFromYear' and count(parameter)=0]"
				[Register ("getFromYear", "()I", "GetGetFromYearHandler")]
				get {
					if (id_getFromYear == IntPtr.Zero)
						id_getFromYear = JNIEnv.GetMethodID (class_ref, "getFromYear", "()I");
					// Returns Java's getFromYear result directly as an int, with no conversion
					// step.
					return JNIEnv.CallIntMethod (Handle, id_getFromYear);
				}
			}

			static IntPtr id_getNameKey;
			public unsafe string NameKey {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']/method[@name='getNameKey' and count(parameter)=0]"
				[Register ("getNameKey", "()Ljava/lang/String;", "GetGetNameKeyHandler")]
				get {
					if (id_getNameKey == IntPtr.Zero)
						id_getNameKey = JNIEnv.GetMethodID (class_ref, "getNameKey", "()Ljava/lang/String;");
					// As in Recurrence, the returned Java string is converted and its local
					// reference released by GetString through TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNameKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getSaveMillis;
			public unsafe int SaveMillis {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']/method[@name='getSaveMillis' and count(parameter)=0]"
				[Register ("getSaveMillis", "()I", "GetGetSaveMillisHandler")]
				get {
					if (id_getSaveMillis == IntPtr.Zero)
						id_getSaveMillis = JNIEnv.GetMethodID (class_ref, "getSaveMillis", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getSaveMillis);
				}
			}

			static IntPtr id_getToYear;
			public unsafe int ToYear {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']/method[@name='getToYear' and count(parameter)=0]"
				[Register ("getToYear", "()I", "GetGetToYearHandler")]
				get {
					if (id_getToYear == IntPtr.Zero)
						id_getToYear = JNIEnv.GetMethodID (class_ref, "getToYear", "()I");
					// ToYear reads getToYear the same way FromYear reads getFromYear, each with
					// its own cached ID.
					return JNIEnv.CallIntMethod (Handle, id_getToYear);
				}
			}

			static IntPtr id_next_JII;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Rule']/method[@name='next' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("next", "(JII)J", "")]
			public unsafe long Next (long p0, int p1, int p2)
			{
				if (id_next_JII == IntPtr.Zero)
					id_next_JII = JNIEnv.GetMethodID (class_ref, "next", "(JII)J");
				// Rule exposes only next, not previous or writeTo. Its ID field serves this class
				// alone.
				return JNIEnv.CallLongMethod (Handle, id_next_JII, new JValue (p0), new JValue (p1), new JValue (p2));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.RuleSet']"
		[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder$RuleSet", DoNotGenerateAcw=true)]
		public sealed class RuleSet : global::Java.Lang.Object {
			
			/// <summary>
			/// RuleSet's own class handle, so its IDs resolve against DateTimeZoneBuilder$RuleSet.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder$RuleSet", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RuleSet); }
			}

			internal RuleSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The getter and setter each need their own cached ID, because Java exposes them as
			/// two separate methods.
			/// </summary>
			static IntPtr id_getStandardOffset;
			static IntPtr id_setStandardOffset_I;
			/// <summary>
			/// The property combines Java's getStandardOffset and setStandardOffset into one
			/// read-write C# property.
			/// </summary>
			public unsafe int StandardOffset {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.RuleSet']/method[@name='getStandardOffset' and count(parameter)=0]"
				[Register ("getStandardOffset", "()I", "GetGetStandardOffsetHandler")]
				get {
					if (id_getStandardOffset == IntPtr.Zero)
						id_getStandardOffset = JNIEnv.GetMethodID (class_ref, "getStandardOffset", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getStandardOffset);
				}
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.RuleSet']/method[@name='setStandardOffset' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setStandardOffset", "(I)V", "GetSetStandardOffset_IHandler")]
				set {
					if (id_setStandardOffset_I == IntPtr.Zero)
						id_setStandardOffset_I = JNIEnv.GetMethodID (class_ref, "setStandardOffset", "(I)V");
					// The Java setter here returns void, unlike the outer builder's
					// SetStandardOffset, which returns a builder. That difference is why this is a
					// property setter and not a method.
					JNIEnv.CallVoidMethod (Handle, id_setStandardOffset_I, new JValue (value));
				}
			}

			static IntPtr id_getUpperLimit_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.RuleSet']/method[@name='getUpperLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getUpperLimit", "(I)J", "")]
			public unsafe long GetUpperLimit (int p0)
			{
				if (id_getUpperLimit_I == IntPtr.Zero)
					id_getUpperLimit_I = JNIEnv.GetMethodID (class_ref, "getUpperLimit", "(I)J");
				// Takes an int and returns a Java long. The method is called directly, with no
				// virtual-dispatch check, because RuleSet is sealed.
				return JNIEnv.CallLongMethod (Handle, id_getUpperLimit_I, new JValue (p0));
			}

			static IntPtr id_setFixedSavings_Ljava_lang_String_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.RuleSet']/method[@name='setFixedSavings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register ("setFixedSavings", "(Ljava/lang/String;I)V", "")]
			public unsafe void SetFixedSavings (string p0, int p1)
			{
				if (id_setFixedSavings_Ljava_lang_String_I == IntPtr.Zero)
					id_setFixedSavings_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "setFixedSavings", "(Ljava/lang/String;I)V");
				// The string is copied into a new Java local reference, which must stay valid
				// until the void call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JNIEnv.CallVoidMethod (Handle, id_setFixedSavings_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
				// Releases the string reference. There is no result to keep first, since Java's
				// setFixedSavings on RuleSet returns void.
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']"
		[global::Android.Runtime.Register ("org/joda/time/tz/DateTimeZoneBuilder$Transition", DoNotGenerateAcw=true)]
		public sealed class Transition : global::Java.Lang.Object {
			
			/// <summary>
			/// Transition's own class handle. All five of its members are read-only getters
			/// resolved against DateTimeZoneBuilder$Transition.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/joda/time/tz/DateTimeZoneBuilder$Transition", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Transition); }
			}

			/// <summary>
			/// Transition wrappers are only created around references that come from Java.
			/// </summary>
			internal Transition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_getMillis;
			public unsafe long Millis {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']/method[@name='getMillis' and count(parameter)=0]"
				[Register ("getMillis", "()J", "GetGetMillisHandler")]
				get {
					if (id_getMillis == IntPtr.Zero)
						id_getMillis = JNIEnv.GetMethodID (class_ref, "getMillis", "()J");
					// getMillis returns a Java long, which becomes a C# long with no narrowing.
					return JNIEnv.CallLongMethod (Handle, id_getMillis);
				}
			}

			static IntPtr id_getNameKey;
			public unsafe string NameKey {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']/method[@name='getNameKey' and count(parameter)=0]"
				[Register ("getNameKey", "()Ljava/lang/String;", "GetGetNameKeyHandler")]
				get {
					if (id_getNameKey == IntPtr.Zero)
						id_getNameKey = JNIEnv.GetMethodID (class_ref, "getNameKey", "()Ljava/lang/String;");
					// The string result is converted and its local reference released by GetString
					// with TransferLocalRef.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNameKey), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr id_getSaveMillis;
			public unsafe int SaveMillis {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']/method[@name='getSaveMillis' and count(parameter)=0]"
				[Register ("getSaveMillis", "()I", "GetGetSaveMillisHandler")]
				get {
					if (id_getSaveMillis == IntPtr.Zero)
						id_getSaveMillis = JNIEnv.GetMethodID (class_ref, "getSaveMillis", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getSaveMillis);
				}
			}

			static IntPtr id_getStandardOffset;
			public unsafe int StandardOffset {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']/method[@name='getStandardOffset' and count(parameter)=0]"
				[Register ("getStandardOffset", "()I", "GetGetStandardOffsetHandler")]
				get {
					if (id_getStandardOffset == IntPtr.Zero)
						id_getStandardOffset = JNIEnv.GetMethodID (class_ref, "getStandardOffset", "()I");
					// This StandardOffset is read-only. Its ID field is separate from RuleSet's
					// field of the same name because it belongs to another Java class.
					return JNIEnv.CallIntMethod (Handle, id_getStandardOffset);
				}
			}

			static IntPtr id_getWallOffset;
			public unsafe int WallOffset {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.tz']/class[@name='DateTimeZoneBuilder.Transition']/method[@name='getWallOffset' and count(parameter)=0]"
				[Register ("getWallOffset", "()I", "GetGetWallOffsetHandler")]
				get {
					if (id_getWallOffset == IntPtr.Zero)
						id_getWallOffset = JNIEnv.GetMethodID (class_ref, "getWallOffset", "()I");
					// WallOffset is read the same way as the other int getters: the ID is looked
					// up on first use and then reused.
					return JNIEnv.CallIntMethod (Handle, id_getWallOffset);
				}
			}

		}
	}
}
