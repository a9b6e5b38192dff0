/*
 * Lets managed code call a Java EndlessAdapter instance through its handle: each override resolves
 * its Java method ID on first use, caches it in a static field, and invokes it on Handle through
 * JNI.
 */
using System;
using Android.Runtime;

namespace Com.Commonsware.Cwac.Endless {
	[global::Android.Runtime.RegisterAttribute ("com/commonsware/cwac/endless/EndlessAdapter", DoNotGenerateAcw=true)]
	internal class EndlessAdapterInvoker : EndlessAdapter {
		static IntPtr id_appendCachedData;
		static IntPtr id_cacheInBackground;
		public EndlessAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (EndlessAdapterInvoker); }
		}
		
		[global::Android.Runtime.RegisterAttribute ("appendCachedData", "()V", "GetAppendCachedDataHandler")]
		protected override   void AppendCachedData ()
		{
			// A zero ID means the method has not been resolved yet; the same lazy lookup guards
			// cacheInBackground, whose ()Z result comes back as a C# bool.
			if (id_appendCachedData == IntPtr.Zero)
				id_appendCachedData = JNIEnv.GetMethodID (class_ref, "appendCachedData", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_appendCachedData);
		}

		[global::Android.Runtime.RegisterAttribute ("cacheInBackground", "()Z", "GetCacheInBackgroundHandler")]
		protected override   bool CacheInBackground ()
		{
			if (id_cacheInBackground == IntPtr.Zero)
				id_cacheInBackground = JNIEnv.GetMethodID (class_ref, "cacheInBackground", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_cacheInBackground);
		}
	}
}
