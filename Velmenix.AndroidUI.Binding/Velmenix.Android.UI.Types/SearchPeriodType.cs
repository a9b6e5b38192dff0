/*
 * Wraps a Java class for .NET code through JNI: each instance holds a handle to a Java object, and
 * every call is forwarded to the matching Java method. The Java class handle and each method ID
 * are looked up on first use and cached in static fields, so later calls skip the lookup. The
 * constructor creates the Java peer. The Code getter picks between a virtual and a nonvirtual Java
 * call. The static methods convert between this type and SearchPeriod, and between strings and int
 * codes.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Types {
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']"
	[global::Android.Runtime.Register ("velmenix/android/ui/types/SearchPeriodType", DoNotGenerateAcw=true)]
	public partial class SearchPeriodType : global::Java.Lang.Object {
		/// <summary>
		/// Wraps an existing Java reference without creating a new object; transfer decides whether
		/// this wrapper takes ownership of that reference.
		/// </summary>
		protected SearchPeriodType (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}
		
		static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get {
				// FindClass stores the found class in java_class_handle through the ref argument,
				// so only the first access pays for the lookup.
				return global::Android.Runtime.JNIEnv.FindClass ("velmenix/android/ui/types/SearchPeriodType", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Together with ThresholdType, this lets the Code getter tell whether the runtime type is
		/// exactly SearchPeriodType or a managed subclass.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SearchPeriodType); }
		}
		
		/// <summary>
		/// Method ID of the Java (int) constructor, filled in once by the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/constructor[@name='SearchPeriodType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public SearchPeriodType (int p0) : 
				base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;
			
			try {
				
				// A managed subclass gets a Java instance of its own registered Java type, found
				// from GetType() and the constructor signature, not of the base Java class.
				if (GetType () != typeof (SearchPeriodType)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
									JniHandleOwnership.TransferLocalRef);
					// Handle must already be set here, because FinishCreateInstance is given
					// Handle to construct.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
					return;
				}
				// Only the exact type reaches this point, so the cached base-class constructor ID
				// is correct to use.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate handed to the runtime, built only on the first request.
		/// </summary>
		static Delegate cb_getCode;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Code, which lets the runtime link Java's getCode to
		/// n_GetCode for managed subclasses.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper for native__this without taking ownership,
		/// then returns its Code, so a managed override answers Java callers.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			Velmenix.Android.UI.Types.SearchPeriodType __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Types.SearchPeriodType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
		#pragma warning restore 0169
		static IntPtr id_getCode;
		public unsafe virtual int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				// The getCode ID is looked up once and reused on every later read.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				// When the type is exact, a virtual call is used. For a subclass, the nonvirtual
				// call runs the Java implementation directly. A virtual call from a subclass's
				// base.Code would go to Java, back through n_GetCode into the override, and
				// recurse without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCode);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCode", "()I"));
			}
		}
		
		static IntPtr id_convertToSearchPeriod_Lvelmenix_android_ui_types_SearchPeriodType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/method[@name='convertToSearchPeriod' and count(parameter)=1 and parameter[1][@type='velmenix.android.ui.types.SearchPeriodType']]"
		[global::Android.Runtime.Register ("convertToSearchPeriod", "(Lvelmenix/android/ui/types/SearchPeriodType;)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;", "")]
		public static unsafe global::Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod ConvertToSearchPeriod (global::Velmenix.Android.UI.Types.SearchPeriodType p0)
		{
			// Static method ID, cached after the first call.
			if (id_convertToSearchPeriod_Lvelmenix_android_ui_types_SearchPeriodType_ == IntPtr.Zero)
				id_convertToSearchPeriod_Lvelmenix_android_ui_types_SearchPeriodType_ = JNIEnv.GetStaticMethodID (class_ref, "convertToSearchPeriod", "(Lvelmenix/android/ui/types/SearchPeriodType;)Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;");
			// p0 is passed as its Java handle. GetObject takes ownership of the returned local
			// reference and returns a managed SearchPeriod wrapper.
			return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToSearchPeriod_Lvelmenix_android_ui_types_SearchPeriodType_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		
		static IntPtr id_convertToSearchPeriodType_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/method[@name='convertToSearchPeriodType' and count(parameter)=1 and parameter[1][@type='velmenix.android.ui.connectivitylayer.Types.SearchPeriod']]"
		[global::Android.Runtime.Register ("convertToSearchPeriodType", "(Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;)Lvelmenix/android/ui/types/SearchPeriodType;", "")]
		public static unsafe global::Velmenix.Android.UI.Types.SearchPeriodType ConvertToSearchPeriodType (global::Velmenix.Android.UI.Connectivitylayer.Types.SearchPeriod p0)
		{
			// Mirror of ConvertToSearchPeriod, from SearchPeriod back to SearchPeriodType, with
			// its own cached ID.
			if (id_convertToSearchPeriodType_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ == IntPtr.Zero)
				id_convertToSearchPeriodType_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_ = JNIEnv.GetStaticMethodID (class_ref, "convertToSearchPeriodType", "(Lvelmenix/android/ui/connectivitylayer/Types$SearchPeriod;)Lvelmenix/android/ui/types/SearchPeriodType;");
			// GetObject takes ownership of the returned local reference, so the caller has nothing
			// to release.
			return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Types.SearchPeriodType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_convertToSearchPeriodType_Lvelmenix_android_ui_connectivitylayer_Types_SearchPeriod_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		
		static IntPtr id_toCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/method[@name='toCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toCode", "(Ljava/lang/String;)I", "")]
		public static unsafe int ToCode (string p0)
		{
			if (id_toCode_Ljava_lang_String_ == IntPtr.Zero)
				id_toCode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "toCode", "(Ljava/lang/String;)I");
			// The .NET string must become a Java string local reference before it can be passed as
			// a JNI argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_toCode_Ljava_lang_String_, new JValue (native_p0));
			// The temporary Java string is freed right after the call, so repeated calls do not
			// build up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		static IntPtr id_toString_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("toString", "(I)Ljava/lang/String;", "")]
		public static unsafe string ToString (int p0)
		{
			// Static ID, cached on first use.
			if (id_toString_I == IntPtr.Zero)
				id_toString_I = JNIEnv.GetStaticMethodID (class_ref, "toString", "(I)Ljava/lang/String;");
			// GetString copies the Java string into a .NET string and, with TransferLocalRef,
			// releases the returned local reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_toString_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/field[@name='NONE']"
		[global::Android.Runtime.Register ("NONE")]
		public const int None = -1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/field[@name='DAY']"
		[global::Android.Runtime.Register ("DAY")]
		public const int Day = 1;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/field[@name='WEEK']"
		[global::Android.Runtime.Register ("WEEK")]
		public const int Week = 2;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/field[@name='MONTH']"
		[global::Android.Runtime.Register ("MONTH")]
		public const int Month = 3;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.types']/class[@name='SearchPeriodType']/field[@name='YEAR']"
		[global::Android.Runtime.Register ("YEAR")]
		public const int Year = 4;
	}
}
