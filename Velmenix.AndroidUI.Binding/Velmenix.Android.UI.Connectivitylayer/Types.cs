/*
 * Exposes seven Java enum types, nested in the Java class
 * velmenix/android/ui/connectivitylayer/Types, to C# through JNI, each as a sealed wrapper over
 * Java.Lang.Enum. Each wrapper resolves its Java class through class_ref on first use. It then
 * looks up a field or method ID when first needed and caches it in a private static IntPtr, where
 * zero means not yet looked up, before calling through JNIEnv. Constants are read and written as
 * Java static fields, while Number, ValueOf and Values call into the Java class. Every returned
 * Java reference goes to GetObject or GetArray with TransferLocalRef, which takes it over and
 * releases it, and Java references made from arguments are deleted only after the call that uses
 * them returns. The int ..._VALUE constants are compiled into C# and never checked against Java at
 * run time.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Connectivitylayer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types']"
	[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types", DoNotGenerateAcw=true)]
	public sealed partial class Types : global::Java.Lang.Object {

		/// <summary>
		/// Types declares no Java lookups of its own and serves only as the outer class of the
		/// wrappers. This internal constructor lets the runtime wrap an existing Java reference,
		/// with transfer saying whether the handle is borrowed or is a local or global reference
		/// for the base to take over.
		/// </summary>
		internal Types (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$SearchPeriod", DoNotGenerateAcw=true)]
		public sealed partial class SearchPeriod : global::Java.Lang.Enum {

			/// <summary>
			/// Holds the Java class reference once FindClass has resolved it. It starts at
			/// IntPtr.Zero and is filled by the first read of class_ref, which passes it by ref so
			/// the result is kept for later reads.
			/// </summary>
			static IntPtr java_class_handle;
			/// <summary>
			/// Every ID lookup and static call in SearchPeriod goes through this property, so each
			/// member resolves the class itself and no separate setup call is needed in any order.
			/// Later reads reuse the cached handle instead of searching for the class by name
			/// again.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$SearchPeriod", ref java_class_handle);
				}
			}

			/// <summary>
			/// The Java.Lang.Object base uses this class together with ThresholdType to decide how
			/// calls on an instance are dispatched. Because SearchPeriod is sealed, the managed
			/// type of any instance always equals ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// This must name this exact wrapper type. If the block is copied into another wrapper
			/// without changing the typeof, the base would compare against the wrong type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SearchPeriod); }
			}

			/// <summary>
			/// Wraps a Java reference that already exists, as the GetObject calls below do when a
			/// Java constant reaches C#. Because the constructor is internal, outside code obtains
			/// instances only from the static properties, ValueOf and Values.
			/// </summary>
			internal SearchPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/field[@name='Day_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.SearchPeriod
			[global::Android.Runtime.RegisterAttribute ("Day_VALUE")]
			public const int DayVALUE = 0;
			/// <summary>
			/// DayVALUE above is a C# constant, so 0 is built into any caller and is never read
			/// from Java. This field caches the JNI ID of the Java static field Day. The getter and
			/// the setter share it, so whichever runs first does the lookup. Two threads racing
			/// here would at worst both look up the same ID.
			/// </summary>
			static IntPtr Day_jfieldId;

			/// <summary>
			/// Each read or write of Day crosses into Java. A caller that needs the value
			/// repeatedly can keep the returned wrapper rather than reading the property again.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Day")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod Day {
				get {
					// Zero marks an ID not yet looked up. The descriptor must give the field's
					// exact type in JNI form, an L followed by the slash-separated class name and
					// a semicolon, or the lookup fails.
					if (Day_jfieldId == IntPtr.Zero)
						Day_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Day", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
					// GetStaticObjectField returns a new local reference to whatever object the
					// field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Day_jfieldId);
					// TransferLocalRef makes GetObject take ownership of that local reference and
					// release it, so repeated reads do not pile up local references. A field
					// holding Java null gives a zero handle and a null result.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because it may run before the getter ever
					// has.
					if (Day_jfieldId == IntPtr.Zero)
						Day_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Day", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				// ToLocalJniHandle turns the managed wrapper into a new local reference, and null
				// becomes a zero handle that stores Java null.
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Day_jfieldId, __value_jni);
				// The reference is deleted only after SetStaticField has returned, because the
				// write needs it to be live. The Java field keeps its own reference to the stored
				// object, so deleting this local one does not clear the field.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/field[@name='Week_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Week_VALUE")]
			public const int WeekVALUE = 1;
			/// <summary>
			/// Follows the same pattern as Day, for the Java field Week. WeekVALUE is 1 and is
			/// likewise fixed in C# when the code is built.
			/// </summary>
			static IntPtr Week_jfieldId;

			/// <summary>
			/// The getter and setter reach the same Java field, so a value written through the
			/// setter is what later reads of Week return.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("Week")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod Week {
				get {
					if (Week_jfieldId == IntPtr.Zero)
						Week_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Week", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
					// Uses the same local-reference handoff as Day: the reference is obtained here
					// and released by GetObject on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Week_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Week_jfieldId == IntPtr.Zero)
						Week_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Week", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				// The value is converted, stored and freed in that order. Swapping the last two
				// steps would store a reference that has already been deleted.
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Week_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/field[@name='Month_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Month_VALUE")]
			public const int MonthVALUE = 2;
			/// <summary>
			/// Caches the Month field ID. MonthVALUE is 2, between WeekVALUE 1 and YearVALUE 3 in
			/// the compile-time numbering.
			/// </summary>
			static IntPtr Month_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Month")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod Month {
				get {
					if (Month_jfieldId == IntPtr.Zero)
						Month_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Month", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Month_jfieldId);
					// Wrapping goes through GetObject<SearchPeriod>, so the result is typed as
					// this wrapper rather than as a plain Java.Lang.Object.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Month_jfieldId == IntPtr.Zero)
						Month_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Month", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Month_jfieldId, __value_jni);
				// Runs even when value was null. In that case the handle is zero and there is no
				// real local reference behind it.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/field[@name='Year_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Year_VALUE")]
			public const int YearVALUE = 3;
			/// <summary>
			/// Caches the Year field ID. YearVALUE is 3, the largest of the four SearchPeriod
			/// constants, which run 0, 1, 2, 3.
			/// </summary>
			static IntPtr Year_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Year")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod Year {
				get {
					if (Year_jfieldId == IntPtr.Zero)
						Year_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Year", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Year_jfieldId);
					// The returned wrapper stands for the object stored in Year at the moment of
					// the read.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Year_jfieldId == IntPtr.Zero)
						Year_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Year", "Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Year_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// Holds the instance method ID for getNumber. A method ID belongs to the Java class,
			/// not to one object, so one cached value serves every SearchPeriod instance.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Calls getNumber on the Java object behind Handle each time. The result comes
					// from Java and nothing in this code ties it to DayVALUE through YearVALUE.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// The _Ljava_lang_String_ suffix keeps this cache apart from id_valueOf_I. Both Java
			/// methods are named valueOf and differ only in their parameter type.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				// NewString creates a Java string from the managed one as a new local reference,
				// which has to stay live until the call below returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A Java enum's valueOf(String) matches the declared constant name exactly, case
				// included, and throws when no constant has that name. So ValueOf("Week") and
				// ValueOf("week") behave differently. The result's local reference passes straight
				// to GetObject.
				Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The argument string is freed only after the result has been wrapped. Freeing it
				// before the call would pass Java a dead reference.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			/// <summary>
			/// Separate cache for the valueOf(int) method ID. Its signature (I) takes one Java int
			/// and returns a SearchPeriod.
			/// </summary>
			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				// The int goes over as one JValue to match (I), and the Java method maps the
				// number to a constant. For example, ValueOf(SearchPeriod.YearVALUE) sends 3 and
				// returns whatever Java maps 3 to, wrapped, or null if Java returns null.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches the ID of the static values() method.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SearchPeriod']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod[] Values ()
			{
				// The return descriptor starts with [ because values() returns a Java array of
				// SearchPeriod objects rather than a single one.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
				// GetArray builds a managed SearchPeriod array from the Java array's elements,
				// wrapping each one, and TransferLocalRef releases the array reference afterwards.
				// The method is declared new, so it hides any inherited member named Values.
				return (Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$DocFontSize", DoNotGenerateAcw=true)]
		public sealed partial class DocFontSize : global::Java.Lang.Enum {

			/// <summary>
			/// This is separate from SearchPeriod's field of the same name, because each nested
			/// wrapper keeps the handle of its own Java class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolves Types$DocFontSize on first use. In JNI naming the $ marks a Java
					// nested class inside Types.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$DocFontSize", ref java_class_handle);
				}
			}

			/// <summary>
			/// Provides the dispatch pair for the base, as in SearchPeriod. DocFontSize is sealed
			/// too, so instance type and ThresholdType always agree.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DocFontSize); }
			}

			/// <summary>
			/// Internal wrapping constructor, used when GetObject turns a Java DocFontSize
			/// reference into a managed object.
			/// </summary>
			internal DocFontSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/field[@name='DocFontSizeUnknown_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.DocFontSize
			[global::Android.Runtime.RegisterAttribute ("DocFontSizeUnknown_VALUE")]
			public const int DocFontSizeUnknownVALUE = 0;
			/// <summary>
			/// DocFontSizeUnknownVALUE above is 0. The constants run 0 to 3 across
			/// DocFontSizeUnknown, Standard, Big and SuperBig. This field caches the ID of the Java
			/// static field DocFontSizeUnknown.
			/// </summary>
			static IntPtr DocFontSizeUnknown_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("DocFontSizeUnknown")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize DocFontSizeUnknown {
				get {
					if (DocFontSizeUnknown_jfieldId == IntPtr.Zero)
						DocFontSizeUnknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocFontSizeUnknown", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DocFontSizeUnknown_jfieldId);
					// A Java null in the field gives a null DocFontSize here rather than an
					// exception.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DocFontSizeUnknown_jfieldId == IntPtr.Zero)
						DocFontSizeUnknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocFontSizeUnknown", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				// Creates a temporary local reference for the store on the next line. It is
				// deleted right after, so setters called in a loop do not accumulate references.
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DocFontSizeUnknown_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/field[@name='Standard_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Standard_VALUE")]
			public const int StandardVALUE = 1;
			/// <summary>
			/// Caches the Standard field ID. The C# side numbers Standard as 1.
			/// </summary>
			static IntPtr Standard_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Standard")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize Standard {
				get {
					if (Standard_jfieldId == IntPtr.Zero)
						Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Standard_jfieldId);
					// Returns a wrapper for the object Standard holds at the moment of the read,
					// not one captured earlier.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Standard_jfieldId == IntPtr.Zero)
						Standard_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Standard", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Standard_jfieldId, __value_jni);
				// Deleted after the store, as in every setter here; the field itself still refers
				// to the stored object.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/field[@name='Big_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Big_VALUE")]
			public const int BigVALUE = 2;
			/// <summary>
			/// Caches the Big field ID. BigVALUE is 2.
			/// </summary>
			static IntPtr Big_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Big")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize Big {
				get {
					if (Big_jfieldId == IntPtr.Zero)
						Big_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Big", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Big_jfieldId);
					// GetObject releases the local reference read on the line above.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Big_jfieldId == IntPtr.Zero)
						Big_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Big", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Big_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/field[@name='SuperBig_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("SuperBig_VALUE")]
			public const int SuperBigVALUE = 3;
			/// <summary>
			/// Caches the SuperBig field ID. SuperBigVALUE is 3, the highest DocFontSize number
			/// declared here.
			/// </summary>
			static IntPtr SuperBig_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("SuperBig")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize SuperBig {
				get {
					if (SuperBig_jfieldId == IntPtr.Zero)
						SuperBig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SuperBig", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SuperBig_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SuperBig_jfieldId == IntPtr.Zero)
						SuperBig_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SuperBig", "Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				// A null value converts to a zero handle, so the write stores Java null into
				// SuperBig.
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SuperBig_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// This is distinct from SearchPeriod's id_getNumber. A method ID from one Java class
			/// must be used with objects of that class, so each wrapper caches its own.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Invokes getNumber on this DocFontSize's Java object through Handle and
					// returns the Java int as is.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID of valueOf(String) for DocFontSize, kept apart from the int overload
			/// below.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				// The Java copy of the name must stay alive until valueOf has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A name that matches no Java constant makes valueOf throw, and the failure comes
				// out of this call instead of a null result.
				Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Freed after the call returns, so the Java string lives exactly as long as it is
				// needed.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				// ValueOf(DocFontSize.BigVALUE) passes 2 to Java's valueOf(int). The result,
				// including for numbers outside 0 to 3, is whatever that Java method returns,
				// wrapped by GetObject.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$DocFontSize']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$DocFontSize;");
				// Each call asks Java for the array again and builds a new managed array. Callers
				// can keep or change the result without affecting later calls.
				return (Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.DocFontSize));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$BannerType", DoNotGenerateAcw=true)]
		public sealed partial class BannerType : global::Java.Lang.Enum {

			/// <summary>
			/// Holds the Java class handle for BannerType, filled by the first read of class_ref
			/// below.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The JNI class name uses slashes and $ rather than dots, matching the Java
					// nested class Types$BannerType.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$BannerType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Provides the base's dispatch pair; like the other wrappers here, BannerType is
			/// sealed.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BannerType); }
			}

			/// <summary>
			/// Lets GetObject wrap a Java BannerType reference; transfer decides whether the base
			/// takes over that reference.
			/// </summary>
			internal BannerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/field[@name='Promo_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.BannerType
			[global::Android.Runtime.RegisterAttribute ("Promo_VALUE")]
			public const int PromoVALUE = 0;
			/// <summary>
			/// PromoVALUE above is 0. BannerType declares five constants numbered 0 to 4: Promo,
			/// FullScreen, Bottom, DocumentAd and List. This field caches the ID of the Java static
			/// field Promo.
			/// </summary>
			static IntPtr Promo_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Promo")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.BannerType Promo {
				get {
					if (Promo_jfieldId == IntPtr.Zero)
						Promo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Promo", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Promo_jfieldId);
					// The local reference from the field read passes to GetObject, which releases
					// it once the wrapper exists.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Promo_jfieldId == IntPtr.Zero)
						Promo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Promo", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				// Made only for the duration of the store; without the later DeleteLocalRef each
				// write would leave a local reference behind.
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Promo_jfieldId, __value_jni);
				// Deleted after SetStaticField returns, which is the only point where the
				// reference is no longer needed.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/field[@name='FullScreen_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("FullScreen_VALUE")]
			public const int FullScreenVALUE = 1;
			/// <summary>
			/// Caches the FullScreen field ID. FullScreenVALUE is 1.
			/// </summary>
			static IntPtr FullScreen_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("FullScreen")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.BannerType FullScreen {
				get {
					if (FullScreen_jfieldId == IntPtr.Zero)
						FullScreen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FullScreen", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FullScreen_jfieldId);
					// Wraps the current FullScreen object as a BannerType, or yields null if the
					// field holds Java null.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FullScreen_jfieldId == IntPtr.Zero)
						FullScreen_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FullScreen", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FullScreen_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/field[@name='Bottom_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Bottom_VALUE")]
			public const int BottomVALUE = 2;
			/// <summary>
			/// Caches the Bottom field ID. BottomVALUE is 2. The Java field name Bottom must match
			/// exactly, since the lookup is by name and descriptor.
			/// </summary>
			static IntPtr Bottom_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Bottom")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.BannerType Bottom {
				get {
					if (Bottom_jfieldId == IntPtr.Zero)
						Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Bottom_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Bottom_jfieldId == IntPtr.Zero)
						Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Bottom_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/field[@name='DocumentAd_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("DocumentAd_VALUE")]
			public const int DocumentAdVALUE = 3;
			/// <summary>
			/// Caches the DocumentAd field ID. DocumentAdVALUE is 3.
			/// </summary>
			static IntPtr DocumentAd_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("DocumentAd")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.BannerType DocumentAd {
				get {
					if (DocumentAd_jfieldId == IntPtr.Zero)
						DocumentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentAd", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DocumentAd_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DocumentAd_jfieldId == IntPtr.Zero)
						DocumentAd_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentAd", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DocumentAd_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/field[@name='List_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("List_VALUE")]
			public const int ListVALUE = 4;
			/// <summary>
			/// Caches the List field ID. ListVALUE is 4, the largest BannerType number, so the C#
			/// constants cover 0 through 4 with no gaps.
			/// </summary>
			static IntPtr List_jfieldId;

			/// <summary>
			/// This List is a BannerType property and has no connection to
			/// System.Collections.Generic.List, although the names match.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("List")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.BannerType List {
				get {
					if (List_jfieldId == IntPtr.Zero)
						List_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "List", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, List_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (List_jfieldId == IntPtr.Zero)
						List_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "List", "Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, List_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// Caches the getNumber ID for BannerType objects only; it is filled on the first
			/// Number read of any BannerType.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// The int comes from the Java object behind this wrapper's Handle. Reading
					// Number on FullScreen asks Java rather than returning FullScreenVALUE.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID of valueOf(String), resolved once against BannerType's class.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$BannerType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.BannerType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				// Converts p0 to a Java string local reference for the call below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The Java constant name must be given exactly, for example "DocumentAd"; a
				// different spelling or case makes Java's valueOf throw.
				Velmenix.Android.UI.Connectivitylayer.Types.BannerType __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// Cleanup of the argument string happens after wrapping, so the result does not
				// depend on it.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$BannerType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.BannerType ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				// ValueOf(BannerType.ListVALUE) sends 4 as a single JValue. Which BannerType, if
				// any, comes back is decided by the Java valueOf(int).
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.BannerType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$BannerType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$BannerType;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.BannerType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$BannerType;");
				// The cast is valid because GetArray is told the element type is BannerType and
				// builds an array of that type.
				return (Velmenix.Android.UI.Connectivitylayer.Types.BannerType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.BannerType));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$AndroidType", DoNotGenerateAcw=true)]
		public sealed partial class AndroidType : global::Java.Lang.Enum {

			/// <summary>
			/// Holds AndroidType's own class handle, unrelated to the handles of the other nested
			/// wrappers.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass stores the resolved class in java_class_handle through the ref
					// argument, so only the first call searches by name.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$AndroidType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AndroidType); }
			}

			/// <summary>
			/// Internal wrapping constructor for Java AndroidType references reached through
			/// GetObject.
			/// </summary>
			internal AndroidType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/field[@name='AndroidTypeUnknown_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.AndroidType
			[global::Android.Runtime.RegisterAttribute ("AndroidTypeUnknown_VALUE")]
			public const int AndroidTypeUnknownVALUE = 0;
			/// <summary>
			/// AndroidTypeUnknownVALUE above is 0. AndroidType declares three constants numbered 0
			/// to 2: AndroidTypeUnknown, Tablet and Smartphone. This field caches the ID of the
			/// Java static field AndroidTypeUnknown.
			/// </summary>
			static IntPtr AndroidTypeUnknown_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("AndroidTypeUnknown")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AndroidType AndroidTypeUnknown {
				get {
					if (AndroidTypeUnknown_jfieldId == IntPtr.Zero)
						AndroidTypeUnknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AndroidTypeUnknown", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
					// Reads the field's current object as a local reference, which GetObject then
					// takes over.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AndroidTypeUnknown_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (AndroidTypeUnknown_jfieldId == IntPtr.Zero)
						AndroidTypeUnknown_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AndroidTypeUnknown", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AndroidTypeUnknown_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/field[@name='Tablet_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Tablet_VALUE")]
			public const int TabletVALUE = 1;
			/// <summary>
			/// Caches the Tablet field ID. TabletVALUE is 1.
			/// </summary>
			static IntPtr Tablet_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Tablet")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AndroidType Tablet {
				get {
					if (Tablet_jfieldId == IntPtr.Zero)
						Tablet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tablet", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Tablet_jfieldId);
					// Returns the Tablet constant as an AndroidType wrapper built from the local
					// reference above.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Tablet_jfieldId == IntPtr.Zero)
						Tablet_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Tablet", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Tablet_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/field[@name='Smartphone_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("Smartphone_VALUE")]
			public const int SmartphoneVALUE = 2;
			/// <summary>
			/// Caches the Smartphone field ID. SmartphoneVALUE is 2, the highest AndroidType number
			/// here.
			/// </summary>
			static IntPtr Smartphone_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("Smartphone")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AndroidType Smartphone {
				get {
					if (Smartphone_jfieldId == IntPtr.Zero)
						Smartphone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Smartphone", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Smartphone_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (Smartphone_jfieldId == IntPtr.Zero)
						Smartphone_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Smartphone", "Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, Smartphone_jfieldId, __value_jni);
				// Releases the temporary reference once Smartphone has been written.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// AndroidType's getNumber ID, cached on first use and reused for every instance.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Returns the Java int that getNumber produces for this constant on each read;
					// the value is not cached.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID for AndroidType's valueOf(String).
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AndroidType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				// Creates the Java string argument; it is deleted after the call returns and the
				// result is wrapped.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				Velmenix.Android.UI.Connectivitylayer.Types.AndroidType __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AndroidType ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				// ValueOf(AndroidType.SmartphoneVALUE) sends 2 to Java's valueOf(int) and wraps
				// the reference it returns. A zero reference gives null.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AndroidType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AndroidType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AndroidType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$AndroidType;");
				// Builds a managed AndroidType array from Java's values() array. Its length is
				// whatever Java reports, not a count fixed here.
				return (Velmenix.Android.UI.Connectivitylayer.Types.AndroidType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.AndroidType));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$FavoriteType", DoNotGenerateAcw=true)]
		public sealed partial class FavoriteType : global::Java.Lang.Enum {

			/// <summary>
			/// Holds the Java class handle for FavoriteType, filled lazily like the other wrappers'
			/// handles.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Every FavoriteType member resolves the class through this call before
					// looking up its own IDs, so members can be used in any order.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$FavoriteType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FavoriteType); }
			}

			/// <summary>
			/// Internal constructor used to wrap Java FavoriteType references returned by the
			/// accessors below.
			/// </summary>
			internal FavoriteType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='UnknownFavoriteType_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.FavoriteType
			[global::Android.Runtime.RegisterAttribute ("UnknownFavoriteType_VALUE")]
			public const int UnknownFavoriteTypeVALUE = 0;
			/// <summary>
			/// UnknownFavoriteTypeVALUE above is 0. FavoriteType declares six constants numbered 0
			/// to 5: UnknownFavoriteType, DocumentFavoriteType, VideoFavoriteType,
			/// GalleryFavoriteType, NewsFavoriteType and AudioFavoriteType. This field caches the
			/// first one's field ID.
			/// </summary>
			static IntPtr UnknownFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("UnknownFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType UnknownFavoriteType {
				get {
					if (UnknownFavoriteType_jfieldId == IntPtr.Zero)
						UnknownFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnknownFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UnknownFavoriteType_jfieldId);
					// GetObject takes over the local reference from the field read and returns a
					// FavoriteType, or null for Java null.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (UnknownFavoriteType_jfieldId == IntPtr.Zero)
						UnknownFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnknownFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, UnknownFavoriteType_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='DocumentFavoriteType_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("DocumentFavoriteType_VALUE")]
			public const int DocumentFavoriteTypeVALUE = 1;
			/// <summary>
			/// Caches the DocumentFavoriteType field ID. DocumentFavoriteTypeVALUE is 1.
			/// </summary>
			static IntPtr DocumentFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("DocumentFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType DocumentFavoriteType {
				get {
					if (DocumentFavoriteType_jfieldId == IntPtr.Zero)
						DocumentFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DocumentFavoriteType_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DocumentFavoriteType_jfieldId == IntPtr.Zero)
						DocumentFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DocumentFavoriteType_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='VideoFavoriteType_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("VideoFavoriteType_VALUE")]
			public const int VideoFavoriteTypeVALUE = 2;
			/// <summary>
			/// Caches the VideoFavoriteType field ID. VideoFavoriteTypeVALUE is 2.
			/// </summary>
			static IntPtr VideoFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("VideoFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType VideoFavoriteType {
				get {
					if (VideoFavoriteType_jfieldId == IntPtr.Zero)
						VideoFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VideoFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VideoFavoriteType_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (VideoFavoriteType_jfieldId == IntPtr.Zero)
						VideoFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VideoFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, VideoFavoriteType_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='GalleryFavoriteType_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("GalleryFavoriteType_VALUE")]
			public const int GalleryFavoriteTypeVALUE = 3;
			/// <summary>
			/// Caches the GalleryFavoriteType field ID. GalleryFavoriteTypeVALUE is 3.
			/// </summary>
			static IntPtr GalleryFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("GalleryFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType GalleryFavoriteType {
				get {
					if (GalleryFavoriteType_jfieldId == IntPtr.Zero)
						GalleryFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GalleryFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GalleryFavoriteType_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GalleryFavoriteType_jfieldId == IntPtr.Zero)
						GalleryFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GalleryFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GalleryFavoriteType_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='NewsFavoriteType_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("NewsFavoriteType_VALUE")]
			public const int NewsFavoriteTypeVALUE = 4;
			/// <summary>
			/// Caches the NewsFavoriteType field ID. NewsFavoriteTypeVALUE is 4.
			/// </summary>
			static IntPtr NewsFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("NewsFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType NewsFavoriteType {
				get {
					if (NewsFavoriteType_jfieldId == IntPtr.Zero)
						NewsFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewsFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NewsFavoriteType_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NewsFavoriteType_jfieldId == IntPtr.Zero)
						NewsFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NewsFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NewsFavoriteType_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/field[@name='AudioFavoriteType_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("AudioFavoriteType_VALUE")]
			public const int AudioFavoriteTypeVALUE = 5;
			/// <summary>
			/// Caches the AudioFavoriteType field ID. AudioFavoriteTypeVALUE is 5, the largest
			/// FavoriteType number declared in C#.
			/// </summary>
			static IntPtr AudioFavoriteType_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("AudioFavoriteType")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType AudioFavoriteType {
				get {
					if (AudioFavoriteType_jfieldId == IntPtr.Zero)
						AudioFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AudioFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AudioFavoriteType_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (AudioFavoriteType_jfieldId == IntPtr.Zero)
						AudioFavoriteType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AudioFavoriteType", "Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AudioFavoriteType_jfieldId, __value_jni);
				// Frees the local reference only after the write to AudioFavoriteType has
				// completed.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// Caches the getNumber method ID for FavoriteType; it must not be mixed with another
			/// wrapper's ID of the same name.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Calls getNumber through JNI on this instance's Java object and passes the
					// int back unchanged.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID of valueOf(String) for FavoriteType, separate from the int overload's
			/// cache.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Java looks the name up among FavoriteType's declared constants.
				// "VideoFavoriteType" must be passed in full, since a shortened "Video" matches
				// nothing and throws.
				Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				// ValueOf(FavoriteType.AudioFavoriteTypeVALUE) sends 5 to Java's valueOf(int). The
				// returned reference, or null, is wrapped by GetObject.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$FavoriteType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$FavoriteType;");
				// Wraps every element of the Java array returned by values() into a new
				// FavoriteType array and releases the Java array reference.
				return (Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.FavoriteType));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$AdForViewRequestType", DoNotGenerateAcw=true)]
		public sealed partial class AdForViewRequestType : global::Java.Lang.Enum {

			/// <summary>
			/// Holds the Java class handle for AdForViewRequestType, starting at zero until
			/// class_ref is first read.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$AdForViewRequestType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AdForViewRequestType); }
			}

			/// <summary>
			/// Internal constructor that lets GetObject wrap a Java AdForViewRequestType reference.
			/// </summary>
			internal AdForViewRequestType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/field[@name='CacheData_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.AdForViewRequestType
			[global::Android.Runtime.RegisterAttribute ("CacheData_VALUE")]
			public const int CacheDataVALUE = 0;
			/// <summary>
			/// CacheDataVALUE above is 0. AdForViewRequestType declares five constants numbered 0
			/// to 4: CacheData, ServerData, BottomData, ListData and DocumentData. This field
			/// caches the CacheData field ID.
			/// </summary>
			static IntPtr CacheData_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("CacheData")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType CacheData {
				get {
					if (CacheData_jfieldId == IntPtr.Zero)
						CacheData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CacheData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
					// Obtains a local reference to the object now stored in CacheData, which
					// GetObject takes over on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CacheData_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CacheData_jfieldId == IntPtr.Zero)
						CacheData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CacheData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CacheData_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/field[@name='ServerData_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("ServerData_VALUE")]
			public const int ServerDataVALUE = 1;
			/// <summary>
			/// Caches the ServerData field ID. ServerDataVALUE is 1.
			/// </summary>
			static IntPtr ServerData_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("ServerData")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType ServerData {
				get {
					if (ServerData_jfieldId == IntPtr.Zero)
						ServerData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServerData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ServerData_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ServerData_jfieldId == IntPtr.Zero)
						ServerData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ServerData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ServerData_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/field[@name='BottomData_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("BottomData_VALUE")]
			public const int BottomDataVALUE = 2;
			/// <summary>
			/// Caches the BottomData field ID. BottomDataVALUE is 2.
			/// </summary>
			static IntPtr BottomData_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("BottomData")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType BottomData {
				get {
					if (BottomData_jfieldId == IntPtr.Zero)
						BottomData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BottomData_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BottomData_jfieldId == IntPtr.Zero)
						BottomData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BottomData_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/field[@name='ListData_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("ListData_VALUE")]
			public const int ListDataVALUE = 3;
			/// <summary>
			/// Caches the ListData field ID. ListDataVALUE is 3.
			/// </summary>
			static IntPtr ListData_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("ListData")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType ListData {
				get {
					if (ListData_jfieldId == IntPtr.Zero)
						ListData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ListData_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListData_jfieldId == IntPtr.Zero)
						ListData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListData_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/field[@name='DocumentData_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("DocumentData_VALUE")]
			public const int DocumentDataVALUE = 4;
			/// <summary>
			/// Caches the DocumentData field ID. DocumentDataVALUE is 4, the highest
			/// AdForViewRequestType number.
			/// </summary>
			static IntPtr DocumentData_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("DocumentData")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType DocumentData {
				get {
					if (DocumentData_jfieldId == IntPtr.Zero)
						DocumentData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DocumentData_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DocumentData_jfieldId == IntPtr.Zero)
						DocumentData_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DocumentData", "Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DocumentData_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// Caches the getNumber ID for AdForViewRequestType, resolved against this wrapper's
			/// own class_ref.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Reads the number from Java for this object; comparing it with a ..._VALUE
					// constant compares a run-time Java value with a built-in C# one.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID of valueOf(String) for AdForViewRequestType.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The enum's valueOf(String) takes a constant name such as "ServerData" and throws
				// if it matches none. The Java reference it returns is wrapped and its local
				// reference released.
				Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				// ValueOf(AdForViewRequestType.DocumentDataVALUE) sends 4 as the single int
				// argument and wraps whatever object Java returns.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$AdForViewRequestType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$AdForViewRequestType;");
				// Returns a fresh managed AdForViewRequestType array built from the Java array
				// that values() produces on this call.
				return (Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.AdForViewRequestType));
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/connectivitylayer/Types$SystemEventType", DoNotGenerateAcw=true)]
		public sealed partial class SystemEventType : global::Java.Lang.Enum {

			/// <summary>
			/// Holds the Java class handle for SystemEventType, shared by all of that wrapper's
			/// static lookups.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Resolves Types$SystemEventType by its JNI name on first use and reuses the
					// cached handle afterwards.
					return JNIEnv.FindClass ("velmenix/android/ui/connectivitylayer/Types$SystemEventType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SystemEventType); }
			}

			/// <summary>
			/// Internal wrapping constructor for Java SystemEventType references.
			/// </summary>
			internal SystemEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/field[@name='UnknownSysEvent_VALUE']"
			// The following are fields from: velmenix.android.ui.connectivitylayer.Types.SystemEventType
			[global::Android.Runtime.RegisterAttribute ("UnknownSysEvent_VALUE")]
			public const int UnknownSysEventVALUE = 0;
			/// <summary>
			/// UnknownSysEventVALUE above is 0. SystemEventType declares three constants numbered 0
			/// to 2: UnknownSysEvent, EnteredBackground and WillEnterForeground. This field caches
			/// the UnknownSysEvent field ID.
			/// </summary>
			static IntPtr UnknownSysEvent_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("UnknownSysEvent")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType UnknownSysEvent {
				get {
					if (UnknownSysEvent_jfieldId == IntPtr.Zero)
						UnknownSysEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnknownSysEvent", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
					// The field read yields a local reference, released when GetObject takes it
					// over on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UnknownSysEvent_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (UnknownSysEvent_jfieldId == IntPtr.Zero)
						UnknownSysEvent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UnknownSysEvent", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, UnknownSysEvent_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/field[@name='EnteredBackground_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("EnteredBackground_VALUE")]
			public const int EnteredBackgroundVALUE = 1;
			/// <summary>
			/// Caches the EnteredBackground field ID. EnteredBackgroundVALUE is 1.
			/// </summary>
			static IntPtr EnteredBackground_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("EnteredBackground")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType EnteredBackground {
				get {
					if (EnteredBackground_jfieldId == IntPtr.Zero)
						EnteredBackground_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnteredBackground", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EnteredBackground_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EnteredBackground_jfieldId == IntPtr.Zero)
						EnteredBackground_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EnteredBackground", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EnteredBackground_jfieldId, __value_jni);
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/field[@name='WillEnterForeground_VALUE']"
			[global::Android.Runtime.RegisterAttribute ("WillEnterForeground_VALUE")]
			public const int WillEnterForegroundVALUE = 2;
			/// <summary>
			/// Caches the WillEnterForeground field ID. WillEnterForegroundVALUE is 2, the largest
			/// SystemEventType number.
			/// </summary>
			static IntPtr WillEnterForeground_jfieldId;

			[global::Android.Runtime.RegisterAttribute ("WillEnterForeground")]
			public static Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType WillEnterForeground {
				get {
					if (WillEnterForeground_jfieldId == IntPtr.Zero)
						WillEnterForeground_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WillEnterForeground", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, WillEnterForeground_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (WillEnterForeground_jfieldId == IntPtr.Zero)
						WillEnterForeground_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WillEnterForeground", "Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				IntPtr __value_jni = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, WillEnterForeground_jfieldId, __value_jni);
				// Deleted after the store, matching the convert, store, free order that every
				// setter in this file follows.
				JNIEnv.DeleteLocalRef (__value_jni);
				}
			}

			/// <summary>
			/// Caches the getNumber ID for SystemEventType, filled on the first Number read.
			/// </summary>
			static IntPtr id_getNumber;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/method[@name='getNumber' and count(parameter)=0]"
			public int Number {
				[Register ("getNumber", "()I", "GetGetNumberHandler")]
				get {
					if (id_getNumber == IntPtr.Zero)
						id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()I");
					// Asks the Java object behind Handle for its number on every read; nothing is
					// cached on the managed side.
					return JNIEnv.CallIntMethod  (Handle, id_getNumber);
				}
			}

			/// <summary>
			/// Caches the ID of valueOf(String) for SystemEventType.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// "EnteredBackground" resolves by exact name, and any other string makes Java's
				// valueOf throw. The argument string is deleted on the next line, after wrapping.
				Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType __ret = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

			static IntPtr id_valueOf_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;", "")]
			public static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType ValueOf (int p0)
			{
				if (id_valueOf_I == IntPtr.Zero)
					id_valueOf_I = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(I)Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				// ValueOf(SystemEventType.WillEnterForegroundVALUE) sends 2 to Java's
				// valueOf(int). The mapping and any null result come from that Java method.
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.connectivitylayer']/class[@name='Types$SystemEventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;", "")]
			public new static unsafe Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lvelmenix/android/ui/connectivitylayer/Types$SystemEventType;");
				// GetArray turns the Java array from values() into a new SystemEventType array and
				// releases the Java array reference.
				return (Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Velmenix.Android.UI.Connectivitylayer.Types.SystemEventType));
			}

		}

	}
}
