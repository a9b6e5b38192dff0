/*
 * Wraps the Java class dagger/internal/loaders/GeneratedAdapters for .NET code through JNI, and
 * mirrors its three string constants as C# constants. The class handle is looked up once through
 * class_ref and cached in a static field, which ThresholdClass then reports to the
 * Java.Lang.Object base.
 */
using System;
using Android.Runtime;

namespace Dagger.Internal.Loaders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']"
	[global::Android.Runtime.Register ("dagger/internal/loaders/GeneratedAdapters", DoNotGenerateAcw=true)]
	public sealed class GeneratedAdapters : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first runs; FindClass stores the found handle here through
		/// the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		internal GeneratedAdapters (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets later calls reuse the cached handle instead of
				// searching again.
				return JNIEnv.FindClass ("dagger/internal/loaders/GeneratedAdapters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this class's handle to the Java.Lang.Object base, paired with ThresholdType
		/// below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GeneratedAdapters); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='INJECT_ADAPTER_SUFFIX']"
		[Register ("INJECT_ADAPTER_SUFFIX")]
		public const string InjectAdapterSuffix = "$$InjectAdapter";

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='MODULE_ADAPTER_SUFFIX']"
		[Register ("MODULE_ADAPTER_SUFFIX")]
		public const string ModuleAdapterSuffix = "$$ModuleAdapter";

		// Metadata.xml XPath field reference: path="/api/package[@name='dagger.internal.loaders']/class[@name='GeneratedAdapters']/field[@name='STATIC_INJECTION_SUFFIX']"
		[Register ("STATIC_INJECTION_SUFFIX")]
		public const string StaticInjectionSuffix = "$$StaticInjection";
	}
}
