/*
 * Exposes a Java class to managed code through JNI. It offers a static accessor that returns an
 * instance, a static call that takes an Android Context, and three instance methods: one posts a
 * Runnable, one returns a Context and one returns a PackageManager. Each Java method ID is looked
 * up once and cached in a static field. Instance calls dispatch virtually for exact instances and
 * non-virtually for managed subclasses, whose Java-side overrides re-enter through the n_
 * callbacks.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Java.Lang;

namespace Com.Flurry.Sdk
{
	/// <summary>
	/// Managed wrapper for <c>com.flurry.sdk.eg</c>.
	/// </summary>
	[Register("com/flurry/sdk/eg", DoNotGenerateAcw = true)]
	public class SdkEnvironment : Java.Lang.Object
	{
		/// <summary>
		/// Global class reference filled by JNIEnv.FindClass on first access of class_ref; every
		/// method ID lookup below depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Method IDs start as IntPtr.Zero and are resolved on first use; each cb_ delegate is
		/// built once by its handler getter.
		/// </summary>
		static IntPtr id_getInstance;
		static IntPtr id_initialize;
		static Delegate cb_post;
		static IntPtr id_post;
		static Delegate cb_getContext;
		static IntPtr id_getContext;
		static Delegate cb_getPackageManager;
		static IntPtr id_getPackageManager;

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// passed reference.
		/// </summary>
		protected SdkEnvironment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/flurry/sdk/eg", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let each virtual method tell an exact instance
		/// from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SdkEnvironment); }
		}

		[Register("a", "()Lcom/flurry/sdk/eg;", "")]
		public static SdkEnvironment GetInstance()
		{
			if (id_getInstance == IntPtr.Zero)
				id_getInstance = JNIEnv.GetStaticMethodID(class_ref, "a", "()Lcom/flurry/sdk/eg;");
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it; a null Java result gives null.
			return Java.Lang.Object.GetObject<SdkEnvironment>(JNIEnv.CallStaticObjectMethod(class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
		}

		[Register("a", "(Landroid/content/Context;)V", "")]
		public static void Initialize(Context context)
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID(class_ref, "a", "(Landroid/content/Context;)V");
			JNIEnv.CallStaticVoidMethod(class_ref, id_initialize, new JValue[] { new JValue(context) });
		}

		/// <summary>
		/// Named by the third argument of Post's Register attribute; the cached delegate lets a
		/// managed subclass's Java peer call into managed code.
		/// </summary>
		static Delegate GetPostHandler()
		{
			if (cb_post == null)
				cb_post = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Post));
			return cb_post;
		}

		/// <summary>
		/// Runs when Java calls Post on a managed subclass; both references belong to the Java
		/// caller, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_Post(IntPtr jnienv, IntPtr native__this, IntPtr native_runnable)
		{
			var environment = Java.Lang.Object.GetObject<SdkEnvironment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var runnable = Java.Lang.Object.GetObject<IRunnable>(native_runnable, JniHandleOwnership.DoNotTransfer);
			environment.Post(runnable);
		}

		[Register("a", "(Ljava/lang/Runnable;)V", "GetPostHandler")]
		public virtual void Post(IRunnable runnable)
		{
			if (id_post == IntPtr.Zero)
				id_post = JNIEnv.GetMethodID(class_ref, "a", "(Ljava/lang/Runnable;)V");

			var args = new JValue[] { new JValue(runnable) };
			// For a plain SdkEnvironment the cached ID is called virtually. If a subclass
			// overrides Post and calls base.Post, a virtual call would re-enter the override
			// through n_Post and recurse. So the Java implementation is called non-virtually, with
			// an ID looked up on every call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_post, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Ljava/lang/Runnable;)V"), args);
		}

		static Delegate GetGetContextHandler()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetContext));
			return cb_getContext;
		}

		static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
		{
			var environment = Java.Lang.Object.GetObject<SdkEnvironment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the returned
			// Context.
			return JNIEnv.ToLocalJniHandle(environment.GetContext());
		}

		[Register("b", "()Landroid/content/Context;", "GetGetContextHandler")]
		public virtual Context GetContext()
		{
			if (id_getContext == IntPtr.Zero)
				id_getContext = JNIEnv.GetMethodID(class_ref, "b", "()Landroid/content/Context;");

			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<Context>(JNIEnv.CallObjectMethod(Handle, id_getContext), JniHandleOwnership.TransferLocalRef);
			// Subclass path: the non-virtual call reaches this class's Java implementation rather
			// than the managed override.
			return Java.Lang.Object.GetObject<Context>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "b", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetPackageManagerHandler()
		{
			if (cb_getPackageManager == null)
				cb_getPackageManager = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPackageManager));
			return cb_getPackageManager;
		}

		static IntPtr n_GetPackageManager(IntPtr jnienv, IntPtr native__this)
		{
			var environment = Java.Lang.Object.GetObject<SdkEnvironment>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetContext, the managed result is handed back as a fresh local reference.
			return JNIEnv.ToLocalJniHandle(environment.GetPackageManager());
		}

		[Register("c", "()Landroid/content/pm/PackageManager;", "GetGetPackageManagerHandler")]
		public virtual PackageManager GetPackageManager()
		{
			if (id_getPackageManager == IntPtr.Zero)
				id_getPackageManager = JNIEnv.GetMethodID(class_ref, "c", "()Landroid/content/pm/PackageManager;");

			if (GetType() == ThresholdType)
				return Java.Lang.Object.GetObject<PackageManager>(JNIEnv.CallObjectMethod(Handle, id_getPackageManager), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<PackageManager>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "c", "()Landroid/content/pm/PackageManager;")), JniHandleOwnership.TransferLocalRef);
		}
	}
}
