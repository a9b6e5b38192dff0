/*
 * Mirrors the Java class's signed byte gender codes (female 0, male 1, unknown -1) for
 * FlurryAgent.SetGender; the obsolete subclass exposes the same values under its old name.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Android {
	[global::Android.Runtime.RegisterAttribute ("com/flurry/android/Constants")]
	public abstract class Constants {
		[Register ("FEMALE")]
		public const sbyte  Female =  0;
		[Register ("MALE")]
		public const sbyte  Male =  1;
		[Register ("UNKNOWN")]
		public const sbyte  Unknown =  -1;

		internal Constants ()
		{
		}
	}

	[Obsolete ("Use the 'Constants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class ConstantsConsts : Constants {
		ConstantsConsts ()
		{
		}
	}
}
