/*
 * Lets managed code call onClick on an existing Java object of this class through JNI; the class
 * reference and method ID are looked up on first use and cached in static fields shared by all
 * instances.
 */
using System;

using Android.Runtime;
using Android.Views;

using Object = Java.Lang.Object;

namespace Velmenix.Android.UI.Templates.Audio {
	[Register("velmenix/android/ui/templates/audio/AudioViewController", DoNotGenerateAcw = true)]
	public sealed class AudioViewController : Object, View.IOnClickListener {
		internal static IntPtr java_class_handle;
		static IntPtr id_onClick_Landroid_view_View_;

		internal AudioViewController(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass("velmenix/android/ui/templates/audio/AudioViewController", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(AudioViewController); }
		}

		[Register("onClick", "(Landroid/view/View;)V", "")]
		public void OnClick(View v) {
			// Zero means the method ID is not yet resolved, so it is looked up once and then
			// reused.
			if (id_onClick_Landroid_view_View_ == IntPtr.Zero)
				id_onClick_Landroid_view_View_ = JNIEnv.GetMethodID(class_ref, "onClick", "(Landroid/view/View;)V");
			// Invokes the Java method on the wrapped Handle, with v as the only argument.
			JNIEnv.CallVoidMethod(Handle, id_onClick_Landroid_view_View_, new JValue[] { new JValue(v) });
		}
	}
}
