/*
 * Exposes the Java class org/joda/time/base/AbstractDuration as an abstract managed peer type,
 * plus an internal invoker that can wrap an existing Java handle. The class reference is looked up
 * once and cached, and ThresholdClass and ThresholdType report that class and type to the
 * Java.Lang.Object base. The parameterless constructor creates the Java-side object before the
 * managed object is used.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDuration']"
	[global::Android.Runtime.Register ("org/joda/time/base/AbstractDuration", DoNotGenerateAcw=true)]
	public abstract partial class AbstractDuration : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/joda/time/base/AbstractDuration", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbstractDuration); }
		}

		protected AbstractDuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.joda.time.base']/class[@name='AbstractDuration']/constructor[@name='AbstractDuration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe AbstractDuration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a peer handle is already attached, so one managed
			// object never gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets an instance of its own Java type so that its overrides
				// stay reachable from Java. Otherwise the cached no-argument constructor of
				// AbstractDuration itself is called.
				if (GetType () != typeof (AbstractDuration)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("org/joda/time/base/AbstractDuration", DoNotGenerateAcw=true)]
	internal class AbstractDurationInvoker : AbstractDuration {

		public AbstractDurationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType for every instance of this
		/// invoker.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (AbstractDurationInvoker); }
		}
	}

}
