/*
 * Lets an existing Java AbstractDateTime handle be wrapped as a concrete managed object whose
 * ThresholdType is its own type.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Base {

	[global::Android.Runtime.Register ("org/joda/time/base/AbstractDateTime", DoNotGenerateAcw=true)]
	internal class AbstractDateTimeInvoker : AbstractDateTime {

		public AbstractDateTimeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override System.Type ThresholdType {
			get { return typeof (AbstractDateTimeInvoker); }
		}
	}

}
