/*
 * Wraps a Java AbstractReadableInstantFieldProperty whose runtime class has no managed binding of
 * its own, so the abstract Millis getter can be served by calling Java's getMillis through JNI on
 * the wrapped handle.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Field
{
	[global::Android.Runtime.Register ("org/joda/time/field/AbstractReadableInstantFieldProperty", DoNotGenerateAcw=true)]
	internal class AbstractReadableInstantFieldPropertyInvoker : AbstractReadableInstantFieldProperty
	{
		static IntPtr id_getMillis;

		public AbstractReadableInstantFieldPropertyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType => typeof(AbstractReadableInstantFieldPropertyInvoker);

		protected override long Millis
		{
			[Register ("getMillis", "()J", "GetGetMillisHandler")]
			get
			{
				// The method ID is resolved against the abstract base class on first read, then
				// reused from the static field.
				if (id_getMillis == IntPtr.Zero)
					id_getMillis = JNIEnv.GetMethodID (AbstractReadableInstantFieldProperty.class_ref, "getMillis", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getMillis);
			}
		}
	}
}
