/*
 * Exposes the static helpers of the Java class org.joda.time.field.FieldUtils to managed code
 * through JNI. Each wrapper gets the class reference from class_ref, looks up its static method ID
 * on first use and caches it, wraps the arguments as JValue values, and calls the matching typed
 * CallStatic…Method, returning the Java result unchanged. The arithmetic and checks run in Java;
 * the managed side only picks the overload by JNI signature and marshals values. VerifyValueBounds
 * alone allocates a JNI object of its own, a string local reference that it releases after the
 * call.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Field
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']"
	[global::Android.Runtime.Register ("org/joda/time/field/FieldUtils", DoNotGenerateAcw=true)]
	public class FieldUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument on the first class_ref read and
		/// reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// One cached JNI method ID per wrapped overload. The field name spells out the Java method
		/// name and its argument signature, so overloads sharing a Java name keep separate IDs.
		/// </summary>
		static IntPtr id_equals_Ljava_lang_Object_Ljava_lang_Object_;
		static IntPtr id_getWrappedValue_III;
		static IntPtr id_getWrappedValue_IIII;
		static IntPtr id_safeAdd_II;
		static IntPtr id_safeAdd_JJ;
		static IntPtr id_safeMultiply_II;
		static IntPtr id_safeMultiply_JI;
		static IntPtr id_safeMultiply_JJ;
		static IntPtr id_safeMultiplyToInt_JJ;
		static IntPtr id_safeNegate_I;
		static IntPtr id_safeSubtract_JJ;
		static IntPtr id_safeToInt_J;
		static IntPtr id_verifyValueBounds_Ljava_lang_String_III;

		/// <summary>
		/// Hides the base class_ref so that every static call here resolves against FieldUtils
		/// rather than java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/joda/time/field/FieldUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this binding's Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldUtils); }
		}

		/// <summary>
		/// Only adopts an existing JNI reference, with transfer saying how ownership of that handle
		/// is taken; no other constructor appears here.
		/// </summary>
		protected FieldUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static bool Equals (Java.Lang.Object p0, Java.Lang.Object p1)
		{
			// Called with two Java.Lang.Object arguments, C# overload resolution binds here
			// instead of System.Object.Equals(object, object), so the comparison runs in the Java
			// method.
			if (id_equals_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "equals", "(Ljava/lang/Object;Ljava/lang/Object;)Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_equals_Ljava_lang_Object_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='getWrappedValue' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getWrappedValue", "(III)I", "")]
		public static int GetWrappedValue (int p0, int p1, int p2)
		{
			// The three-int overload maps to the "(III)I" signature. The int result comes straight
			// from Java.
			if (id_getWrappedValue_III == IntPtr.Zero)
				id_getWrappedValue_III = JNIEnv.GetStaticMethodID (class_ref, "getWrappedValue", "(III)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getWrappedValue_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='getWrappedValue' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getWrappedValue", "(IIII)I", "")]
		public static int GetWrappedValue (int p0, int p1, int p2, int p3)
		{
			// The four-int overload uses a separate cached ID because its signature "(IIII)I"
			// differs from the three-argument one.
			if (id_getWrappedValue_IIII == IntPtr.Zero)
				id_getWrappedValue_IIII = JNIEnv.GetStaticMethodID (class_ref, "getWrappedValue", "(IIII)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_getWrappedValue_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeAdd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("safeAdd", "(II)I", "")]
		public static int SafeAdd (int p0, int p1)
		{
			// SafeAdd(1, 2) binds to this int overload and calls "(II)I". Passing longs, as in
			// SafeAdd(1L, 2L), selects the "(JJ)J" overload below.
			if (id_safeAdd_II == IntPtr.Zero)
				id_safeAdd_II = JNIEnv.GetStaticMethodID (class_ref, "safeAdd", "(II)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_safeAdd_II, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeAdd' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("safeAdd", "(JJ)J", "")]
		public static long SafeAdd (long p0, long p1)
		{
			// Long arguments go through CallStaticLongMethod so the full 64-bit values and result
			// cross JNI.
			if (id_safeAdd_JJ == IntPtr.Zero)
				id_safeAdd_JJ = JNIEnv.GetStaticMethodID (class_ref, "safeAdd", "(JJ)J");
			return JNIEnv.CallStaticLongMethod  (class_ref, id_safeAdd_JJ, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeMultiply' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("safeMultiply", "(II)I", "")]
		public static int SafeMultiply (int p0, int p1)
		{
			// Two ints pick this "(II)I" overload, and the int result is returned directly.
			if (id_safeMultiply_II == IntPtr.Zero)
				id_safeMultiply_II = JNIEnv.GetStaticMethodID (class_ref, "safeMultiply", "(II)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_safeMultiply_II, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeMultiply' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("safeMultiply", "(JI)J", "")]
		public static long SafeMultiply (long p0, int p1)
		{
			// SafeMultiply(5L, 3) binds here: int 3 matches the int parameter exactly, so C#
			// prefers "(JI)J" over "(JJ)J".
			if (id_safeMultiply_JI == IntPtr.Zero)
				id_safeMultiply_JI = JNIEnv.GetStaticMethodID (class_ref, "safeMultiply", "(JI)J");
			return JNIEnv.CallStaticLongMethod  (class_ref, id_safeMultiply_JI, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeMultiply' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("safeMultiply", "(JJ)J", "")]
		public static long SafeMultiply (long p0, long p1)
		{
			// Used when both operands are typed long, for example SafeMultiply(5L, 3L).
			if (id_safeMultiply_JJ == IntPtr.Zero)
				id_safeMultiply_JJ = JNIEnv.GetStaticMethodID (class_ref, "safeMultiply", "(JJ)J");
			return JNIEnv.CallStaticLongMethod  (class_ref, id_safeMultiply_JJ, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeMultiplyToInt' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("safeMultiplyToInt", "(JJ)I", "")]
		public static int SafeMultiplyToInt (long p0, long p1)
		{
			// Takes two longs and returns an int, signature "(JJ)I", so it goes through
			// CallStaticIntMethod rather than the long variant.
			if (id_safeMultiplyToInt_JJ == IntPtr.Zero)
				id_safeMultiplyToInt_JJ = JNIEnv.GetStaticMethodID (class_ref, "safeMultiplyToInt", "(JJ)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_safeMultiplyToInt_JJ, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeNegate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("safeNegate", "(I)I", "")]
		public static int SafeNegate (int p0)
		{
			// Single int argument, signature "(I)I". The result is whatever the Java method
			// returns.
			if (id_safeNegate_I == IntPtr.Zero)
				id_safeNegate_I = JNIEnv.GetStaticMethodID (class_ref, "safeNegate", "(I)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_safeNegate_I, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeSubtract' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("safeSubtract", "(JJ)J", "")]
		public static long SafeSubtract (long p0, long p1)
		{
			// Only a long overload of safeSubtract is bound, so int operands widen to long and the
			// result is long.
			if (id_safeSubtract_JJ == IntPtr.Zero)
				id_safeSubtract_JJ = JNIEnv.GetStaticMethodID (class_ref, "safeSubtract", "(JJ)J");
			return JNIEnv.CallStaticLongMethod  (class_ref, id_safeSubtract_JJ, new JValue (p0), new JValue (p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='safeToInt' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("safeToInt", "(J)I", "")]
		public static int SafeToInt (long p0)
		{
			// Narrows in Java: a long goes in and the Java int result comes back through
			// CallStaticIntMethod.
			if (id_safeToInt_J == IntPtr.Zero)
				id_safeToInt_J = JNIEnv.GetStaticMethodID (class_ref, "safeToInt", "(J)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_safeToInt_J, new JValue (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.field']/class[@name='FieldUtils']/method[@name='verifyValueBounds' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("verifyValueBounds", "(Ljava/lang/String;III)V", "")]
		public static void VerifyValueBounds (string p0, int p1, int p2, int p3)
		{
			// A method returning void, so the call produces no value and only the effect of the
			// Java method matters.
			if (id_verifyValueBounds_Ljava_lang_String_III == IntPtr.Zero)
				id_verifyValueBounds_Ljava_lang_String_III = JNIEnv.GetStaticMethodID (class_ref, "verifyValueBounds", "(Ljava/lang/String;III)V");
			// The managed string has to become a Java string before it can travel in a JValue.
			// This creates a JNI local reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally ensures the local reference is deleted even when the Java call
			// throws.
			try {
				JNIEnv.CallStaticVoidMethod  (class_ref, id_verifyValueBounds_Ljava_lang_String_III, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				// Releasing the reference here stops repeated calls from piling up local
				// references in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

}
