/*
 * Exposes constants of the Java enum Connectivity$ConnectivityListenerType as static C#
 * properties. Each property reads or writes the Java static field of the same name through JNI,
 * and its field ID is looked up on first use and kept in a static IntPtr that the getter and
 * setter share. A read turns the returned local reference into a managed ConnectivityListenerType
 * wrapper. A write turns the managed value into a local reference, stores it, and then releases
 * it. New wrappers come only from the internal constructor, which wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Velmenix.Android.UI.Connectivitylayer {
	public partial class Connectivity {

		[Register ("velmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType", DoNotGenerateAcw=true)]
		public sealed partial class ConnectivityListenerType : global::Java.Lang.Enum {


			/// <summary>
			/// Cached JNI field ID for ListenerForModelAPNToken; IntPtr.Zero means it has not been
			/// looked up yet.
			/// </summary>
			static IntPtr ListenerForModelAPNToken_jfieldId;

			[Register ("ListenerForModelAPNToken")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelAPNToken {
				get {
					// Whichever accessor runs first does the lookup. The descriptor names the enum
					// type itself, because each constant is a static field of its own enum class.
					if (ListenerForModelAPNToken_jfieldId == IntPtr.Zero)
						ListenerForModelAPNToken_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAPNToken", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// GetStaticObjectField returns a new local reference to the current field
					// value, or IntPtr.Zero when the field is null.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelAPNToken_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, so this getter
					// never deletes it. An IntPtr.Zero handle gives a null result.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Reuses the ID cached by the getter, or looks it up here if a write comes
					// first.
					if (ListenerForModelAPNToken_jfieldId == IntPtr.Zero)
						ListenerForModelAPNToken_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAPNToken", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// ToLocalJniHandle makes a fresh local reference to the Java object behind the
					// managed value.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// JNI stores the object in the static field, and from then on the field itself
					// keeps the object reachable from Java.
					JNIEnv.SetStaticField (class_ref, ListenerForModelAPNToken_jfieldId, __value);
					// The local reference is deleted only after the store, so it stays valid for
					// SetStaticField. Without this step, repeated writes on one thread would keep
					// adding local references.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Starts as IntPtr.Zero. The first read or write of ListenerForModelAdForView replaces
			/// it with the field ID, and every later access uses that ID directly.
			/// </summary>
			static IntPtr ListenerForModelAdForView_jfieldId;

			[Register ("ListenerForModelAdForView")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelAdForView {
				get {
					if (ListenerForModelAdForView_jfieldId == IntPtr.Zero)
						ListenerForModelAdForView_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAdForView", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelAdForView_jfieldId);
					// The returned wrapper takes over the local reference from
					// GetStaticObjectField, so nothing here deletes it.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelAdForView_jfieldId == IntPtr.Zero)
						ListenerForModelAdForView_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAdForView", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// For example, setting ListenerForModelAdForView to ListenerForModelAudio
					// makes a local reference to the Audio constant, writes it into the AdForView
					// field, and then drops the local reference.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelAdForView_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelAudio_jfieldId;

			/// <summary>
			/// The getter and setter share ListenerForModelAudio_jfieldId, so once a lookup has
			/// filled it, neither accessor looks the field up again.
			/// </summary>
			[Register ("ListenerForModelAudio")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelAudio {
				get {
					if (ListenerForModelAudio_jfieldId == IntPtr.Zero)
						ListenerForModelAudio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAudio", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					// Each read asks Java for the field's current value. Only the field ID is
					// cached on the managed side, so a value written from Java shows up on the
					// next read.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelAudio_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelAudio_jfieldId == IntPtr.Zero)
						ListenerForModelAudio_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelAudio", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelAudio_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelBanner_jfieldId;

			[Register ("ListenerForModelBanner")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelBanner {
				get {
					// The check looks only at the cached ID: any non-zero value is used as it is
					// for this field of class_ref.
					if (ListenerForModelBanner_jfieldId == IntPtr.Zero)
						ListenerForModelBanner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelBanner", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelBanner_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelBanner_jfieldId == IntPtr.Zero)
						ListenerForModelBanner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelBanner", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The handle must stay valid until SetStaticField returns, which is why
					// DeleteLocalRef comes after it.
					JNIEnv.SetStaticField (class_ref, ListenerForModelBanner_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelBuy_jfieldId;

			/// <summary>
			/// When a constant is added, its name appears in the Register attribute and in both
			/// GetStaticFieldID calls. A mismatch between them would read or write a different Java
			/// field.
			/// </summary>
			[Register ("ListenerForModelBuy")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelBuy {
				get {
					if (ListenerForModelBuy_jfieldId == IntPtr.Zero)
						ListenerForModelBuy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelBuy", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelBuy_jfieldId);
					// The generic argument fixes the managed type of the result as
					// ConnectivityListenerType, whatever accessor is used.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelBuy_jfieldId == IntPtr.Zero)
						ListenerForModelBuy_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelBuy", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelBuy_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelCacheControl_jfieldId;

			/// <summary>
			/// Same pattern for the Java field ListenerForModelCacheControl: a lazy ID lookup, then
			/// a fresh read or write of the field on every access.
			/// </summary>
			[Register ("ListenerForModelCacheControl")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelCacheControl {
				get {
					if (ListenerForModelCacheControl_jfieldId == IntPtr.Zero)
						ListenerForModelCacheControl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelCacheControl", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelCacheControl_jfieldId);
					// Trace of the first read: the ID is IntPtr.Zero, so GetStaticFieldID runs and
					// stores it. GetStaticObjectField then yields a local reference, which
					// GetObject wraps and owns.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelCacheControl_jfieldId == IntPtr.Zero)
						ListenerForModelCacheControl_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelCacheControl", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelCacheControl_jfieldId, __value);
					// The local reference made for the write is released here, whether or not the
					// same object is read again later.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelDocument_jfieldId;

			/// <summary>
			/// ListenerForModelDocument keeps its own cached ID; no two constants share a field ID
			/// variable.
			/// </summary>
			[Register ("ListenerForModelDocument")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelDocument {
				get {
					if (ListenerForModelDocument_jfieldId == IntPtr.Zero)
						ListenerForModelDocument_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelDocument", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelDocument_jfieldId);
					// Reading twice returns wrappers for the same Java constant, because both
					// reads fetch the same static field.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelDocument_jfieldId == IntPtr.Zero)
						ListenerForModelDocument_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelDocument", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelDocument_jfieldId, __value);
					// The write leaves no local reference behind, so a setter call can run many
					// times in a loop.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelFavoritesAddDel_jfieldId;

			/// <summary>
			/// The field ID is cached per accessor pair, so a write before any read still performs
			/// the one lookup.
			/// </summary>
			[Register ("ListenerForModelFavoritesAddDel")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelFavoritesAddDel {
				get {
					if (ListenerForModelFavoritesAddDel_jfieldId == IntPtr.Zero)
						ListenerForModelFavoritesAddDel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelFavoritesAddDel", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelFavoritesAddDel_jfieldId);
					// The returned wrapper owns its reference; the caller doesn't release anything
					// from this getter.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelFavoritesAddDel_jfieldId == IntPtr.Zero)
						ListenerForModelFavoritesAddDel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelFavoritesAddDel", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelFavoritesAddDel_jfieldId, __value);
					// The local reference made from the value is deleted right after the store.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelFavoritesList_jfieldId;

			/// <summary>
			/// ListenerForModelFavoritesList and ListenerForModelFavoritesAddDel are separate Java
			/// fields, each with its own ID and descriptor lookup.
			/// </summary>
			[Register ("ListenerForModelFavoritesList")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelFavoritesList {
				get {
					if (ListenerForModelFavoritesList_jfieldId == IntPtr.Zero)
						ListenerForModelFavoritesList_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelFavoritesList", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelFavoritesList_jfieldId);
					// The getter always returns whatever the Java field holds at the time of the
					// call.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelFavoritesList_jfieldId == IntPtr.Zero)
						ListenerForModelFavoritesList_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelFavoritesList", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelFavoritesList_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelGalleries_jfieldId;

			/// <summary>
			/// ListenerForModelGalleries and ListenerForModelGallery differ by one letter but name
			/// two distinct static fields, so copying one block to make another needs every
			/// occurrence of the name changed.
			/// </summary>
			[Register ("ListenerForModelGalleries")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelGalleries {
				get {
					if (ListenerForModelGalleries_jfieldId == IntPtr.Zero)
						ListenerForModelGalleries_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelGalleries", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelGalleries_jfieldId);
					// The wrapper is built from the Galleries field's value, not from the Gallery
					// field's value.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelGalleries_jfieldId == IntPtr.Zero)
						ListenerForModelGalleries_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelGalleries", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelGalleries_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelGallery_jfieldId;

			/// <summary>
			/// The cached ID here belongs to ListenerForModelGallery only; using the Galleries ID
			/// would address another field.
			/// </summary>
			[Register ("ListenerForModelGallery")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelGallery {
				get {
					if (ListenerForModelGallery_jfieldId == IntPtr.Zero)
						ListenerForModelGallery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelGallery", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelGallery_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelGallery_jfieldId == IntPtr.Zero)
						ListenerForModelGallery_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelGallery", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelGallery_jfieldId, __value);
					// The local reference from ToLocalJniHandle lives only for this setter call.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelInit_jfieldId;

			/// <summary>
			/// Same pattern for ListenerForModelInit. Its descriptor must match the Java field's
			/// declared type, the enum itself, or GetStaticFieldID will not find the field.
			/// </summary>
			[Register ("ListenerForModelInit")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelInit {
				get {
					if (ListenerForModelInit_jfieldId == IntPtr.Zero)
						ListenerForModelInit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelInit", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelInit_jfieldId);
					// TransferLocalRef again: ownership of the reference moves into the managed
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelInit_jfieldId == IntPtr.Zero)
						ListenerForModelInit_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelInit", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelInit_jfieldId, __value);
					// Deleting the local reference leaves the value in the Java static field
					// untouched.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelMaterials_jfieldId;

			/// <summary>
			/// ListenerForModelMaterials is read and written through class_ref, the same class
			/// reference every constant uses.
			/// </summary>
			[Register ("ListenerForModelMaterials")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelMaterials {
				get {
					if (ListenerForModelMaterials_jfieldId == IntPtr.Zero)
						ListenerForModelMaterials_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelMaterials", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelMaterials_jfieldId);
					// After the first access, a read costs one GetStaticObjectField call plus one
					// GetObject call.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelMaterials_jfieldId == IntPtr.Zero)
						ListenerForModelMaterials_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelMaterials", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelMaterials_jfieldId, __value);
					// Each write creates exactly one local reference and deletes it before
					// returning.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelNews_jfieldId;

			/// <summary>
			/// ListenerForModelNews follows the same lazy-ID, read-fresh, write-and-release steps
			/// as the constants before it.
			/// </summary>
			[Register ("ListenerForModelNews")]
			public static global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType ListenerForModelNews {
				get {
					if (ListenerForModelNews_jfieldId == IntPtr.Zero)
						ListenerForModelNews_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelNews", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, ListenerForModelNews_jfieldId);
					// A null News field gives a null result rather than a wrapper.
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Connectivitylayer.Connectivity.ConnectivityListenerType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ListenerForModelNews_jfieldId == IntPtr.Zero)
						ListenerForModelNews_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ListenerForModelNews", "Lvelmenix/android/ui/connectivitylayer/Connectivity$ConnectivityListenerType;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ListenerForModelNews_jfieldId, __value);
					// This is the last release in the setter; after it, no JNI handle made by the
					// write remains.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			static IntPtr ListenerForModelOneVideo_jfieldId;

			static IntPtr ListenerForModelPublishing_jfieldId;

			static IntPtr ListenerForModelRadio_jfieldId;

			static IntPtr ListenerForModelRestore_jfieldId;

			static IntPtr ListenerForModelRubricator_jfieldId;

			static IntPtr ListenerForModelSearch_jfieldId;

			static IntPtr ListenerForModelSettings_jfieldId;

			static IntPtr ListenerForModelSplashScreen_jfieldId;

			static IntPtr ListenerForModelSubscriptions_jfieldId;

			static IntPtr ListenerForModelVideos_jfieldId;

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Internal, so code outside the assembly gets wrappers only from the static
			/// properties. The transfer argument says whether this wrapper takes over
			/// javaReference.
			/// </summary>
			internal ConnectivityListenerType (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;

			static IntPtr id_values;

		}
	}
}
#pragma warning restore 1591
