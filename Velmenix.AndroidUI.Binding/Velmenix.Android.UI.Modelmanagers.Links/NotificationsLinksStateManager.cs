/*
 * Gives managed code access to one Java object through JNI: a link string, a boolean opened flag,
 * two string setters that return a boolean, a call that marks the link as opened, and a pair of
 * methods that move state into and out of an Android Bundle. Each Java method is reached in both
 * directions. A public virtual member calls into Java using a cached method ID. A static handler
 * pair lets Java call back into a managed override by resolving the managed peer from its native
 * handle. The class handle and all method IDs live in static fields shared by every instance and
 * are filled on first use.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Modelmanagers.Links {
	/// <summary>
	/// <para>Класс-помощник для правильного открытия ссылок из ПУШ-уведомлений в запущенном приложении и в приложении,
	/// запущенном по ссылке из ПУШ-уведомления. При этом приложение в целом живет своей жизнью и не знает конкретно, на какой ссылке
	/// стоит. Кроме того данные о том по какой ссылке запущен StartScreenActivity хранятся в его Intent, имеют приоритет над
	/// другими информацией. Поэтому применяется такой подход: StartScreenActivity при получении новых параметров из
	/// его Intent-a обновляет этот класс о том по какой ссылки запущен StartScreenActivity. Приложение проверяет после запуска,
	/// по какой ссылке оно запущено. Если по одной из ссылок, открывает ее, проверив не была ли она открыта ранее.</para>
	/// </summary>
	/// <java-name>velmenix/android/ui/modelmanagers/links/NotificationsLinksStateManager</java-name>
	[global::Android.Runtime.Register ("velmenix/android/ui/modelmanagers/links/NotificationsLinksStateManager", DoNotGenerateAcw=true)]
	public partial class NotificationsLinksStateManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference after the first lookup through class_ref, so later reads
		/// reuse it instead of searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so reading it is what
		/// first loads the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/modelmanagers/links/NotificationsLinksStateManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the runtime type in each member to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members call Java virtually only when GetType() equals this type. For a managed subclass
		/// they call the Java implementation of this class directly, so an override that calls base
		/// does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NotificationsLinksStateManager); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this wrapper takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		protected NotificationsLinksStateManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Класс-помощник для правильного открытия ссылок из ПУШ-уведомлений в запущенном приложении и в приложении,
		/// запущенном по ссылке из ПУШ-уведомления. При этом приложение в целом живет своей жизнью и не знает конкретно, на какой ссылке
		/// стоит. Кроме того данные о том по какой ссылке запущен StartScreenActivity хранятся в его Intent, имеют приоритет над
		/// другими информацией. Поэтому применяется такой подход: StartScreenActivity при получении новых параметров из
		/// его Intent-a обновляет этот класс о том по какой ссылки запущен StartScreenActivity. Приложение проверяет после запуска,
		/// по какой ссылке оно запущено. Если по одной из ссылок, открывает ее, проверив не была ли она открыта ранее.</para>
		/// </summary>
		/// <java-name>NotificationsLinksStateManager</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public NotificationsLinksStateManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already attached, for example when Java
			// created the object first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type
			// rather than from class_ref, so Java-side calls can reach its overrides.
			if (GetType () != typeof ( NotificationsLinksStateManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and kept in the static id_ctor for all later
			// instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Creation is split into a start and a finish step, and the handle is set between
			// them, so the managed object is already bound to its Java instance when the Java
			// constructor completes.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Cached delegate that Java uses to call a managed override of IsLinkOpened. It is created
		/// at most once, by GetIsLinkOpenedHandler.
		/// </summary>
		static Delegate cb_isLinkOpened;
#pragma warning disable 0169
		static Delegate GetIsLinkOpenedHandler ()
		{
			if (cb_isLinkOpened == null)
				cb_isLinkOpened = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLinkOpened);
			return cb_isLinkOpened;
		}

		/// <summary>
		/// Entry point when Java calls isLinkOpened on an object backed by a managed subclass. It
		/// maps the native this pointer to its managed peer without taking ownership of the
		/// reference, then returns that peer's IsLinkOpened.
		/// </summary>
		static bool n_IsLinkOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLinkOpened;
		}
#pragma warning restore 0169

		static IntPtr id_isLinkOpened;
		/// <summary>
		/// Returns whatever the Java isLinkOpened method returns. This wrapper keeps no value of
		/// its own.
		/// </summary>
		public virtual bool IsLinkOpened {
			[Register ("isLinkOpened", "()Z", "GetIsLinkOpenedHandler")]
			get {
				if (id_isLinkOpened == IntPtr.Zero)
					id_isLinkOpened = JNIEnv.GetMethodID (class_ref, "isLinkOpened", "()Z");
				// In the nonvirtual branch the method ID is fetched from ThresholdClass on every
				// call rather than taken from the static cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLinkOpened);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLinkOpened", "()Z"));
			}
		}

		static Delegate cb_getLink;
#pragma warning disable 0169
		static Delegate GetGetLinkHandler ()
		{
			if (cb_getLink == null)
				cb_getLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLink);
			return cb_getLink;
		}

		/// <summary>
		/// Java expects a JNI string handle back, so the managed Link value is turned into a new
		/// Java string before returning.
		/// </summary>
		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Link);
		}
#pragma warning restore 0169

		static IntPtr id_getLink;
		/// <summary>
		/// Each read calls Java getLink and turns the result into a managed string, so every access
		/// crosses into Java again.
		/// </summary>
		public virtual string Link {
			[Register ("getLink", "()Ljava/lang/String;", "GetGetLinkHandler")]
			get {
				if (id_getLink == IntPtr.Zero)
					id_getLink = JNIEnv.GetMethodID (class_ref, "getLink", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which takes
				// ownership of it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLink), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLink", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_applyStateBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetApplyStateBundle_Landroid_os_Bundle_Handler ()
		{
			if (cb_applyStateBundle_Landroid_os_Bundle_ == null)
				cb_applyStateBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyStateBundle_Landroid_os_Bundle_);
			return cb_applyStateBundle_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java passes the Bundle as a raw handle. It is wrapped without taking ownership before
		/// the managed ApplyStateBundle override runs.
		/// </summary>
		static void n_ApplyStateBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplyStateBundle (p0);
		}
#pragma warning restore 0169

		static IntPtr id_applyStateBundle_Landroid_os_Bundle_;
		/// <summary>
		/// Forwards the Bundle to Java applyStateBundle. The Bundle wrapper itself is what gets
		/// passed to Java, with no conversion step.
		/// </summary>
		[global::Android.Runtime.Register ("applyStateBundle", "(Landroid/os/Bundle;)V", "GetApplyStateBundle_Landroid_os_Bundle_Handler")]
		public virtual void ApplyStateBundle (global::Android.OS.Bundle p0)
		{
			if (id_applyStateBundle_Landroid_os_Bundle_ == IntPtr.Zero)
				id_applyStateBundle_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "applyStateBundle", "(Landroid/os/Bundle;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_applyStateBundle_Landroid_os_Bundle_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "applyStateBundle", "(Landroid/os/Bundle;)V"), new JValue (p0));
		}

		static Delegate cb_createStateBundle;
#pragma warning disable 0169
		static Delegate GetCreateStateBundleHandler ()
		{
			if (cb_createStateBundle == null)
				cb_createStateBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateStateBundle);
			return cb_createStateBundle;
		}

		static IntPtr n_CreateStateBundle (IntPtr jnienv, IntPtr native__this)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Bundle is returned to Java as a new local reference, because the JNI
			// return value must be a handle rather than a managed object.
			return JNIEnv.ToLocalJniHandle (__this.CreateStateBundle ());
		}
#pragma warning restore 0169

		static IntPtr id_createStateBundle;
		/// <summary>
		/// Returns the Bundle built by Java createStateBundle, wrapped so that the wrapper owns the
		/// returned local reference.
		/// </summary>
		[global::Android.Runtime.Register ("createStateBundle", "()Landroid/os/Bundle;", "GetCreateStateBundleHandler")]
		public virtual global::Android.OS.Bundle CreateStateBundle ()
		{
			if (id_createStateBundle == IntPtr.Zero)
				id_createStateBundle = JNIEnv.GetMethodID (class_ref, "createStateBundle", "()Landroid/os/Bundle;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallObjectMethod  (Handle, id_createStateBundle), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createStateBundle", "()Landroid/os/Bundle;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setLinkFromActivityIntent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLinkFromActivityIntent_Ljava_lang_String_Handler ()
		{
			if (cb_setLinkFromActivityIntent_Ljava_lang_String_ == null)
				cb_setLinkFromActivityIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetLinkFromActivityIntent_Ljava_lang_String_);
			return cb_setLinkFromActivityIntent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetLinkFromActivityIntent. The Java
		/// string argument is read without taking ownership and passed on as a managed string, and
		/// the override's boolean goes back to Java unchanged.
		/// </summary>
		static bool n_SetLinkFromActivityIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetLinkFromActivityIntent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLinkFromActivityIntent_Ljava_lang_String_;
		/// <summary>
		/// Sends the string to Java setLinkFromActivityIntent and returns its boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkFromActivityIntent", "(Ljava/lang/String;)Z", "GetSetLinkFromActivityIntent_Ljava_lang_String_Handler")]
		public virtual bool SetLinkFromActivityIntent (string p0)
		{
			if (id_setLinkFromActivityIntent_Ljava_lang_String_ == IntPtr.Zero)
				id_setLinkFromActivityIntent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLinkFromActivityIntent", "(Ljava/lang/String;)Z");
			// The managed string is copied into a new Java local reference for the duration of the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setLinkFromActivityIntent_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkFromActivityIntent", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// The local string reference is released only after the call returns, so Java never
			// sees a freed argument. Without this, local references would pile up on repeated
			// calls from a long-running thread.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setLinkFromOnIntent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLinkFromOnIntent_Ljava_lang_String_Handler ()
		{
			if (cb_setLinkFromOnIntent_Ljava_lang_String_ == null)
				cb_setLinkFromOnIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetLinkFromOnIntent_Ljava_lang_String_);
			return cb_setLinkFromOnIntent_Ljava_lang_String_;
		}

		/// <summary>
		/// Same callback pattern as the activity-intent setter, but for Java setLinkFromOnIntent.
		/// </summary>
		static bool n_SetLinkFromOnIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.SetLinkFromOnIntent (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setLinkFromOnIntent_Ljava_lang_String_;
		/// <summary>
		/// Works like SetLinkFromActivityIntent but targets Java setLinkFromOnIntent. It returns
		/// the boolean that Java produces.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkFromOnIntent", "(Ljava/lang/String;)Z", "GetSetLinkFromOnIntent_Ljava_lang_String_Handler")]
		public virtual bool SetLinkFromOnIntent (string p0)
		{
			if (id_setLinkFromOnIntent_Ljava_lang_String_ == IntPtr.Zero)
				id_setLinkFromOnIntent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLinkFromOnIntent", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_setLinkFromOnIntent_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkFromOnIntent", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Frees the temporary Java string created for this call, whichever branch made the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setLinkOpened;
#pragma warning disable 0169
		static Delegate GetSetLinkOpenedHandler ()
		{
			if (cb_setLinkOpened == null)
				cb_setLinkOpened = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetLinkOpened);
			return cb_setLinkOpened;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides SetLinkOpened. It resolves the peer
		/// and runs the managed override.
		/// </summary>
		static void n_SetLinkOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager __this = global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Modelmanagers.Links.NotificationsLinksStateManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLinkOpened ();
		}
#pragma warning restore 0169

		static IntPtr id_setLinkOpened;
		/// <summary>
		/// Invokes Java setLinkOpened with no arguments. Any effect on IsLinkOpened comes only from
		/// the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setLinkOpened", "()V", "GetSetLinkOpenedHandler")]
		public virtual void SetLinkOpened ()
		{
			if (id_setLinkOpened == IntPtr.Zero)
				id_setLinkOpened = JNIEnv.GetMethodID (class_ref, "setLinkOpened", "()V");
			// The same dispatch rule as the other members applies: a direct virtual call for this
			// exact type, and the base Java implementation for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setLinkOpened);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLinkOpened", "()V"));
		}

	}
}
