/*
 * Managed proxy for the Java ScrollDetector class. It reads and writes two float fields through
 * JNI, offers two constructors, and exposes getScrollDirection as a virtual method that managed
 * subclasses can override. Field and method IDs are cached in static fields on first use, and
 * class_ref caches the class lookup in java_class_handle. Each constructor returns early if a
 * handle is already bound. Otherwise, for a managed subclass it creates the Java object from the
 * runtime type, and for ScrollDetector itself from the cached constructor ID. GetScrollDirection
 * dispatches virtually for the exact type and nonvirtually for subclasses.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Utils.Touch {
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']"
	[global::Android.Runtime.Register ("velmenix/android/ui/utils/touch/ScrollDetector", DoNotGenerateAcw=true)]
	public class ScrollDetector : global::Java.Lang.Object {

		/// <summary>
		/// A static cache shared by the getter and setter; whichever runs first resolves the ID
		/// against class_ref.
		/// </summary>
		static IntPtr id_mDistance;
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']/field[@name='mDistance']"
		[Register ("mDistance")]
		public float MDistance {
			get {
				if (id_mDistance == IntPtr.Zero)
					id_mDistance = JNIEnv.GetFieldID (class_ref, "mDistance", "F");
				return global::Android.Runtime.JNIEnv.GetFloatField (Handle, id_mDistance);
			}
			set {
				if (id_mDistance == IntPtr.Zero)
					id_mDistance = JNIEnv.GetFieldID (class_ref, "mDistance", "F");
				global::Android.Runtime.JNIEnv.SetField (Handle, id_mDistance, value);
			}
		}

		static IntPtr id_mRatio;
		// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']/field[@name='mRatio']"
		[Register ("mRatio")]
		public float MRatio {
			get {
				if (id_mRatio == IntPtr.Zero)
					id_mRatio = JNIEnv.GetFieldID (class_ref, "mRatio", "F");
				return global::Android.Runtime.JNIEnv.GetFloatField (Handle, id_mRatio);
			}
			set {
				if (id_mRatio == IntPtr.Zero)
					id_mRatio = JNIEnv.GetFieldID (class_ref, "mRatio", "F");
				global::Android.Runtime.JNIEnv.SetField (Handle, id_mRatio, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class it finds, so later reads
		/// reuse it instead of looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/utils/touch/ScrollDetector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScrollDetector); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without creating a new Java object; transfer
		/// states who owns the reference.
		/// </summary>
		protected ScrollDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']/constructor[@name='ScrollDetector' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ScrollDetector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;
	
			// For a managed subclass, the Java object is created from the subclass's own
			// registered type. This lets Java calls reach the subclass's overrides, instead of the
			// plain ScrollDetector constructor.
			if (GetType () != typeof (ScrollDetector)) {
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
			// Creation runs in two steps: SetHandle links the managed peer first, and only then
			// does FinishCreateInstance run the Java constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_FF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']/constructor[@name='ScrollDetector' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register (".ctor", "(FF)V", "")]
		public ScrollDetector (float p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
	
			// The same split as the parameterless constructor, with both floats passed as JValue
			// arguments to the "(FF)V" constructor.
			if (GetType () != typeof (ScrollDetector)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(FF)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(FF)V", new JValue (p0), new JValue (p1));
				return;
			}
	
			if (id_ctor_FF == IntPtr.Zero)
				id_ctor_FF = JNIEnv.GetMethodID (class_ref, "<init>", "(FF)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_FF, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FF, new JValue (p0), new JValue (p1));
		}

		static Delegate cb_getScrollDirection_FF;
		/// <summary>
		/// Named as the connector in the Register attribute on GetScrollDirection, so the runtime
		/// uses this delegate when Java calls the method on a managed subclass.
		/// </summary>
		static Delegate GetGetScrollDirection_FFHandler ()
		{
			if (cb_getScrollDirection_FF == null)
				cb_getScrollDirection_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, IntPtr>) n_GetScrollDirection_FF);
			return cb_getScrollDirection_FF;
		}

		static IntPtr n_GetScrollDirection_FF (IntPtr jnienv, IntPtr native__this, float p0, float p1)
		{
			Velmenix.Android.UI.Utils.Touch.ScrollDetector __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Utils.Touch.ScrollDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.GetScrollDirection (p0, p1));
		}

		static IntPtr id_getScrollDirection_FF;
		// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.utils.touch']/class[@name='ScrollDetector']/method[@name='getScrollDirection' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("getScrollDirection", "(FF)Lvelmenix/android/ui/utils/touch/ITouchInterface$ScrollDirection;", "GetGetScrollDirection_FFHandler")]
		public virtual unsafe global::Velmenix.Android.UI.Utils.Touch.TouchInterfaceScrollDirection GetScrollDirection (float p0, float p1)
		{
			if (id_getScrollDirection_FF == IntPtr.Zero)
				id_getScrollDirection_FF = JNIEnv.GetMethodID (class_ref, "getScrollDirection", "(FF)Lvelmenix/android/ui/utils/touch/ITouchInterface$ScrollDirection;");
			// For the exact type, a normal virtual call is enough. For a subclass,
			// CallNonvirtualObjectMethod runs the Java implementation on ThresholdClass, so an
			// override that calls base does not dispatch back to itself. That branch looks up its
			// method ID on every call. TransferLocalRef lets GetObject free the returned local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Utils.Touch.TouchInterfaceScrollDirection> (JNIEnv.CallObjectMethod  (Handle, id_getScrollDirection_FF, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Utils.Touch.TouchInterfaceScrollDirection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollDirection", "(FF)Lvelmenix/android/ui/utils/touch/ITouchInterface$ScrollDirection;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
