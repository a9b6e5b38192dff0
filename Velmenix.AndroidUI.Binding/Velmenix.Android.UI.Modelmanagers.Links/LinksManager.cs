/*
 * Exposes a Java class and its nested Java enum to .NET through JNI, keeping class handles, method
 * IDs and field IDs in static fields that are filled on first use and reused afterwards. A C# call
 * to HandleLink turns its string into a Java string, calls the Java method and then frees the
 * temporary reference. When Java calls handleLink on an object whose managed type overrides
 * HandleLink, the runtime enters through n_HandleLink, which wraps the raw handles and calls the
 * C# override. LinkSchemeType turns each Java enum constant into a static property that reads or
 * writes the matching Java static field by name.
 */
using System;
using Android.Runtime;

namespace Velmenix.Android.UI.Modelmanagers.Links
{
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.modelmanagers.links']/class[@name='LinksManager']"
	[global::Android.Runtime.Register ("velmenix/android/ui/modelmanagers/links/LinksManager", DoNotGenerateAcw=true)]
	public class LinksManager : global::Java.Lang.Object {
		/// <summary>
		/// These integer constants copy Java static fields as C# literals, so reading them never
		/// crosses JNI; the ten values are distinct and together cover 1 through 10.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_BANNER")]
		public const int EventTypeBanner = 10;
		[global::Android.Runtime.Register ("EVENT_TYPE_EMAIL")]
		public const int EventTypeEmail = 7;
		[global::Android.Runtime.Register ("EVENT_TYPE_GOOGLE_PLAY_MOVIE")]
		public const int EventTypeGooglePlayMovie = 4;
		[global::Android.Runtime.Register ("EVENT_TYPE_GOOGLE_PLAY_STORE")]
		public const int EventTypeGooglePlayStore = 3;
		[global::Android.Runtime.Register ("EVENT_TYPE_HTML_FORM")]
		public const int EventTypeHtmlForm = 9;
		[global::Android.Runtime.Register ("EVENT_TYPE_LINK")]
		public const int EventTypeLink = 1;
		[global::Android.Runtime.Register ("EVENT_TYPE_MAP")]
		public const int EventTypeMap = 5;
		[global::Android.Runtime.Register ("EVENT_TYPE_PHONE_CALL")]
		public const int EventTypePhoneCall = 2;
		[global::Android.Runtime.Register ("EVENT_TYPE_SMS")]
		public const int EventTypeSms = 8;
		[global::Android.Runtime.Register ("EVENT_TYPE_YOUTUBE")]
		public const int EventTypeYoutube = 6;

		/// <summary>
		/// Holds the Java class handle for LinksManager; it stays IntPtr.Zero until class_ref first
		/// resolves it, and is passed by ref so that first lookup is saved here.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup below goes through this property, so the class is located by its
		/// slash-separated JNI name once and the cached handle is reused on later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/modelmanagers/links/LinksManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// HandleLink uses this handle, together with ThresholdType, to pick between virtual and
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in HandleLink; an exact match means the object is a plain
		/// LinksManager and not a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LinksManager); }
		}

		/// <summary>
		/// The only constructor is protected and wraps an existing Java reference, so C# cannot
		/// create a LinksManager directly; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected LinksManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Caches the delegate Java uses to call into n_HandleLink, so it is built at most once and
		/// is held by a static field for as long as the type is loaded.
		/// </summary>
		static Delegate cb_handleLink_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HandleLink names this method, so the runtime calls it when a
		/// managed subclass needs its override linked to Java's handleLink; JNINativeWrapper wraps
		/// n_HandleLink so that managed exceptions are handled at the native boundary.
		/// </summary>
		static Delegate GetHandleLink_Ljava_lang_String_Handler ()
		{
			if (cb_handleLink_Ljava_lang_String_ == null)
				cb_handleLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleLink_Ljava_lang_String_);
			return cb_handleLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls handleLink on an object backed by a managed subclass: both
		/// references belong to the Java caller's frame, so they are wrapped with DoNotTransfer,
		/// then the virtual HandleLink sends the call to the C# override.
		/// </summary>
		static void n_HandleLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LinksManager __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleLink (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleLink on LinksManager, found once and then reused for calls on plain
		/// LinksManager instances.
		/// </summary>
		static IntPtr id_handleLink_Ljava_lang_String_;
		[Register ("handleLink", "(Ljava/lang/String;)V", "GetHandleLink_Ljava_lang_String_Handler")]
		public virtual void HandleLink (string p0)
		{
			// The descriptor "(Ljava/lang/String;)V" means one String parameter and a void return,
			// and it must match the Java method exactly or the lookup fails.
			if (id_handleLink_Ljava_lang_String_ == IntPtr.Zero)
				id_handleLink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleLink", "(Ljava/lang/String;)V");
			// NewString creates a JNI local reference holding a Java copy of p0, which is handed
			// to either call below as a JValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// For a plain LinksManager a normal virtual call is made, so Java-side overrides still
			// run. For a managed subclass, a virtual call would reach the Java stub, which calls
			// n_HandleLink and then the C# override again, and would loop if that override calls
			// base.HandleLink. The nonvirtual call on ThresholdClass runs that class's own Java
			// method instead; its method ID is looked up on every call and is not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleLink_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleLink", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// Frees the local reference from NewString once the call returns; local references are
			// limited per native frame, so repeated calls would otherwise pile them up.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.modelmanagers.links']/class[@name='LinksManager.LinkSchemeType']"
		[global::Android.Runtime.Register ("velmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType", DoNotGenerateAcw=true)]
		public sealed class LinkSchemeType : global::Java.Lang.Enum {
			/// <summary>
			/// Separate handle for the nested Java class; the JNI name joins outer and inner with
			/// '$', and a lookup using the outer class name would find the wrong class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (LinkSchemeType); }
			}

			/// <summary>
			/// Internal, so only this assembly wraps Java references as LinkSchemeType; the enum
			/// values are obtained through the static properties below.
			/// </summary>
			internal LinkSchemeType (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Field ID for the AD static field, resolved on first access by either accessor and
			/// then shared by both.
			/// </summary>
			static IntPtr AD_jfieldId;

			/// <summary>
			/// The getter reads the Java static field and wraps the returned local reference with
			/// TransferLocalRef, so the wrapper owns that reference and nothing here needs to
			/// delete it.
			/// </summary>
			[global::Android.Runtime.Register ("AD")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Ad {
				get {
					if (AD_jfieldId == IntPtr.Zero)
						AD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, AD_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter turns value into a local reference, stores it in the Java static
				// field and then frees the local reference; the field keeps its own reference, and
				// Java code that reads AD afterwards sees the new object.
				set {
					if (AD_jfieldId == IntPtr.Zero)
						AD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AD", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Each constant below follows the AD pattern: a field ID cached per constant, and a
			/// getter and setter that share it. The name string and the "L...;" type descriptor
			/// must both match the Java declaration.
			/// </summary>
			static IntPtr AUDIO_jfieldId;

			[global::Android.Runtime.Register ("AUDIO")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Audio {
				get {
					if (AUDIO_jfieldId == IntPtr.Zero)
						AUDIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					// Every read crosses JNI and wraps the current field value, so a value
					// assigned through the setter, or changed from Java, shows up on the next
					// read.
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, AUDIO_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (AUDIO_jfieldId == IntPtr.Zero)
						AUDIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AUDIO_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Shares class_ref with the other constants, so after the first constant is used, only
			/// the field ID lookup is still pending for this one.
			/// </summary>
			static IntPtr BANNER_jfieldId;

			[global::Android.Runtime.Register ("BANNER")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Banner {
				get {
					if (BANNER_jfieldId == IntPtr.Zero)
						BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, BANNER_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BANNER_jfieldId == IntPtr.Zero)
						BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BANNER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached independently of the other field IDs; using DOC first resolves only DOC's ID.
			/// </summary>
			static IntPtr DOC_jfieldId;

			[global::Android.Runtime.Register ("DOC")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Doc {
				get {
					if (DOC_jfieldId == IntPtr.Zero)
						DOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOC", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, DOC_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (DOC_jfieldId == IntPtr.Zero)
						DOC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DOC", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, DOC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// A zero ID is treated as "not yet resolved", so the lookup repeats until it returns a
			/// nonzero ID.
			/// </summary>
			static IntPtr FTP_jfieldId;

			[global::Android.Runtime.Register ("FTP")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Ftp {
				get {
					if (FTP_jfieldId == IntPtr.Zero)
						FTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FTP", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, FTP_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FTP_jfieldId == IntPtr.Zero)
						FTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FTP", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FTP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Lazy lookup means a name that does not match the Java class only fails when GALLERY
			/// is first read or written, not when the type loads.
			/// </summary>
			static IntPtr GALLERY_jfieldId;

			[global::Android.Runtime.Register ("GALLERY")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Gallery {
				get {
					if (GALLERY_jfieldId == IntPtr.Zero)
						GALLERY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GALLERY", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, GALLERY_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GALLERY_jfieldId == IntPtr.Zero)
						GALLERY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GALLERY", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GALLERY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// HTTP and HTTPS are separate Java fields with separate cached IDs; swapping their
			/// name strings would swap the values silently.
			/// </summary>
			static IntPtr HTTP_jfieldId;

			[global::Android.Runtime.Register ("HTTP")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Http {
				get {
					if (HTTP_jfieldId == IntPtr.Zero)
						HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, HTTP_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (HTTP_jfieldId == IntPtr.Zero)
						HTTP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTP", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, HTTP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The setter has the same effect as assigning the Java static field directly, and it
			/// changes what every other caller gets for HTTPS.
			/// </summary>
			static IntPtr HTTPS_jfieldId;

			[global::Android.Runtime.Register ("HTTPS")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Https {
				get {
					if (HTTPS_jfieldId == IntPtr.Zero)
						HTTPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTPS", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, HTTPS_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (HTTPS_jfieldId == IntPtr.Zero)
						HTTPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTTPS", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, HTTPS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The name string is case-sensitive and must stay "MAILTO"; the C# property name
			/// Mailto plays no part in the JNI lookup.
			/// </summary>
			static IntPtr MAILTO_jfieldId;

			[global::Android.Runtime.Register ("MAILTO")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Mailto {
				get {
					if (MAILTO_jfieldId == IntPtr.Zero)
						MAILTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAILTO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, MAILTO_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MAILTO_jfieldId == IntPtr.Zero)
						MAILTO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAILTO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MAILTO_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Like the others, the getter gives ownership of the fetched local reference to the
			/// returned wrapper.
			/// </summary>
			static IntPtr NEWS_jfieldId;

			[global::Android.Runtime.Register ("NEWS")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType News {
				get {
					if (NEWS_jfieldId == IntPtr.Zero)
						NEWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEWS", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, NEWS_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NEWS_jfieldId == IntPtr.Zero)
						NEWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEWS", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NEWS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The setter frees only the temporary handle it created; the value object passed in is
			/// not disposed.
			/// </summary>
			static IntPtr NODE_jfieldId;

			[global::Android.Runtime.Register ("NODE")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Node {
				get {
					if (NODE_jfieldId == IntPtr.Zero)
						NODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NODE", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, NODE_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (NODE_jfieldId == IntPtr.Zero)
						NODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NODE", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, NODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field IDs stay valid while the class stays loaded, and the global class reference
			/// held by class_ref keeps it loaded, so the cached ID is never refreshed.
			/// </summary>
			static IntPtr SUBSCRIPTION_jfieldId;

			[global::Android.Runtime.Register ("SUBSCRIPTION")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Subscription {
				get {
					if (SUBSCRIPTION_jfieldId == IntPtr.Zero)
						SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBSCRIPTION", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, SUBSCRIPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SUBSCRIPTION_jfieldId == IntPtr.Zero)
						SUBSCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBSCRIPTION", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SUBSCRIPTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Last constant, built on the same pattern: a cached field ID, a getter that hands
			/// ownership to the wrapper, and a setter that frees its temporary local reference.
			/// </summary>
			static IntPtr VIDEO_jfieldId;

			[global::Android.Runtime.Register ("VIDEO")]
			public static global::Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType Video {
				get {
					if (VIDEO_jfieldId == IntPtr.Zero)
						VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField  (class_ref, VIDEO_jfieldId);
					// TransferLocalRef here balances the local reference returned by
					// GetStaticObjectField on the line above.
					return global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Modelmanagers.Links.LinksManager.LinkSchemeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (VIDEO_jfieldId == IntPtr.Zero)
						VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lvelmenix/android/ui/modelmanagers/links/LinksManager$LinkSchemeType;");
					// The local handle must live until SetStaticField returns, which is why
					// DeleteLocalRef comes after it and not before.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, VIDEO_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		}
	}
}
