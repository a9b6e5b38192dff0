/*
 * Exposes to managed code a Java list adapter for subscription entries, along with its nested Java
 * types. These are a listener interface with a purchaseIssue callback, an item class that holds a
 * subscription item and can turn a list of them into adapter items, and a holder class with price
 * and title text views. Each wrapper caches its Java class reference and member IDs in static
 * fields, which are looked up on first use. The public constructors create a new Java instance in
 * two steps, start and finish, while the protected or internal ones wrap an existing handle.
 * Managed lists are converted to Java lists, and their local references are deleted once the call
 * returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Velmenix.Android.UI.Templates.Subscription {
	// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter']"
	[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/SubscriptionAdapter", DoNotGenerateAcw=true)]
	public class SubscriptionAdapter : global::Android.Widget.ArrayAdapter {
		/// <summary>
		/// Starts at zero; class_ref passes it by reference, so FindClass resolves the class on
		/// first access and reuses the cached handle after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("velmenix/android/ui/templates/subscription/SubscriptionAdapter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected SubscriptionAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Reports the Java class and the managed type this binding is declared for, which the
		/// runtime uses when deciding how to dispatch calls made through the base wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SubscriptionAdapter); }
		}

		/// <summary>
		/// Constructor method ID; it stays zero until the first direct construction looks it up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_ILjava_util_List_ILvelmenix_android_ui_templates_subscription_SubscriptionAdapter_ISubscriptionAdapter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter']/constructor[@name='SubscriptionAdapter' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;velmenix.android.ui.templates.subscription.SubscriptionAdapter.SubscriptionAdapterItem&gt;'] and parameter[4][@type='int'] and parameter[5][@type='velmenix.android.ui.templates.subscription.SubscriptionAdapter.ISubscriptionAdapter']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ILjava/util/List;ILvelmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter;)V", "")]
		public unsafe SubscriptionAdapter (global::Android.Content.Context p0, int p1, global::System.Collections.Generic.IList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.SubscriptionAdapterItem> p2, int p3, global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.ISubscriptionAdapter p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, so
			// construction stops here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list is copied into a Java list held as a local reference. Both the
			// start and finish calls need it, so each construction path deletes it only after the
			// Java constructor has run.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.SubscriptionAdapterItem>.ToLocalJniHandle (p2);
			// A managed subclass needs its own Java class instantiated, so the type and the
			// signature are passed instead of the cached ID, which belongs to this class only.
			if (GetType () != typeof (SubscriptionAdapter)) {
				// The object is allocated first and its handle bound to this instance before
				// FinishCreateInstance runs the Java constructor, so calls back from that
				// constructor can find this managed object. TransferLocalRef hands the returned
				// local reference to the wrapper.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;ILjava/util/List;ILvelmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;ILjava/util/List;ILvelmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter;)V", new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
				// The list handle is the only reference created here; p0 and p4 are passed as
				// their existing handles, so nothing else needs freeing.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				return;
			}

			if (id_ctor_Landroid_content_Context_ILjava_util_List_ILvelmenix_android_ui_templates_subscription_SubscriptionAdapter_ISubscriptionAdapter_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ILjava_util_List_ILvelmenix_android_ui_templates_subscription_SubscriptionAdapter_ISubscriptionAdapter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;ILjava/util/List;ILvelmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_ILjava_util_List_ILvelmenix_android_ui_templates_subscription_SubscriptionAdapter_ISubscriptionAdapter_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object with the same five arguments
			// passed to the start call.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_ILjava_util_List_ILvelmenix_android_ui_templates_subscription_SubscriptionAdapter_ISubscriptionAdapter_, new JValue (p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p2);
		}

#pragma warning disable 0649
		// Metadata.xml XPath interface reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter']/interface[@name='ISubscriptionAdapter']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter", "", "Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter/ISubscriptionAdapterInvoker")]
		public interface ISubscriptionAdapter : global::Android.Runtime.IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter']/interface[@name='ISubscriptionAdapter']/method[@name='purchaseIssue' and count(parameter)=1 and parameter[1][@type='velmenix.android.ui.templates.purchase.PurchaseRequestData']]"
			[global::Android.Runtime.Register ("purchaseIssue", "(Lvelmenix/android/ui/templates/purchase/PurchaseRequestData;)V", "GetPurchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_Handler:Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter/ISubscriptionAdapterInvoker, Velmenix.AndroidUI.Binding")]
			void PurchaseIssue (global::Velmenix.Android.UI.Templates.Purchase.PurchaseRequestData p0);
		}
#pragma warning restore 0649

		/// <summary>
		/// Wraps a Java object that implements the listener interface so managed code can call
		/// purchaseIssue on it; the interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter", DoNotGenerateAcw=true)]
		internal class ISubscriptionAdapterInvoker : Java.Lang.Object, ISubscriptionAdapter {
			/// <summary>
			/// Resolved when the type is initialised; Validate checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$ISubscriptionAdapter");
			IntPtr class_ref;

			public static ISubscriptionAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ISubscriptionAdapter> (handle, transfer);
			}

			internal static IntPtr Validate (IntPtr handle)
			{
				// An incompatible handle throws InvalidCastException naming both types. The
				// constructor passes its handle through here before the base constructor runs, so
				// no wrapper gets bound to such a handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "velmenix.android.ui.templates.subscription.SubscriptionAdapter.ISubscriptionAdapter"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete keeps a second Dispose from releasing the same global
				// reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISubscriptionAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The object's runtime class, not the interface, is kept as a global reference
				// because the local one lapses when the current JNI frame ends; method IDs are
				// then resolved on that class.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (ISubscriptionAdapterInvoker); }
			}

			/// <summary>
			/// The static delegate is shared by all invokers, while the method ID is kept per
			/// instance because each invoker may wrap a different Java class.
			/// </summary>
			static Delegate cb_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_;
			IntPtr id_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_;
#pragma warning disable 0169
			static Delegate GetPurchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_Handler ()
			{
				// Created on first request and then reused; it is the native entry point
				// registered for purchaseIssue on managed implementations.
				if (cb_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_ == null)
					cb_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PurchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_);
				return cb_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_;
			}

			/// <summary>
			/// Called from Java. Both the receiver and the argument are wrapped without taking
			/// ownership, because their references belong to the calling JNI frame, and the call is
			/// then forwarded to the managed implementation.
			/// </summary>
			static void n_PurchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.ISubscriptionAdapter __this = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.ISubscriptionAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Velmenix.Android.UI.Templates.Purchase.PurchaseRequestData p0 = global::Java.Lang.Object.GetObject<Velmenix.Android.UI.Templates.Purchase.PurchaseRequestData> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.PurchaseIssue (p0);
			}
#pragma warning restore 0169

			public void PurchaseIssue (global::Velmenix.Android.UI.Templates.Purchase.PurchaseRequestData p0)
			{
				// Looked up on the first call only; the request data goes to Java as its existing
				// handle.
				if (id_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_ == IntPtr.Zero)
					id_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_ = JNIEnv.GetMethodID (class_ref, "purchaseIssue", "(Lvelmenix/android/ui/templates/purchase/PurchaseRequestData;)V");
				JNIEnv.CallVoidMethod (Handle, id_purchaseIssue_Lvelmenix_android_ui_templates_purchase_PurchaseRequestData_, new JValue (p0));
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionAdapterItem']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$SubscriptionAdapterItem", DoNotGenerateAcw=true)]
		public sealed class SubscriptionAdapterItem : Java.Lang.Object {
			/// <summary>
			/// Same lazy class lookup as the outer adapter, cached separately for this nested
			/// class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$SubscriptionAdapterItem", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal, so only this assembly can wrap an existing handle directly.
			/// </summary>
			internal SubscriptionAdapterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SubscriptionAdapterItem); }
			}

			static IntPtr id_ctor_Lvelmenix_android_ui_templates_subscription_SubscriptionItem_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionAdapterItem']/constructor[@name='SubscriptionAdapter.SubscriptionAdapterItem' and count(parameter)=1 and parameter[1][@type='velmenix.android.ui.templates.subscription.SubscriptionItem']]"
			[global::Android.Runtime.Register (".ctor", "(Lvelmenix/android/ui/templates/subscription/SubscriptionItem;)V", "")]
			public unsafe SubscriptionAdapterItem (global::Velmenix.Android.UI.Templates.Subscription.SubscriptionItem p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Follows the same three paths as the adapter constructor: an existing handle ends
				// construction, a managed subclass is built from its own type, and a direct
				// instance uses the cached constructor ID. The item is passed as its handle, so
				// there is no local reference to release.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (SubscriptionAdapterItem)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lvelmenix/android/ui/templates/subscription/SubscriptionItem;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lvelmenix/android/ui/templates/subscription/SubscriptionItem;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Lvelmenix_android_ui_templates_subscription_SubscriptionItem_ == IntPtr.Zero)
					id_ctor_Lvelmenix_android_ui_templates_subscription_SubscriptionItem_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lvelmenix/android/ui/templates/subscription/SubscriptionItem;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lvelmenix_android_ui_templates_subscription_SubscriptionItem_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lvelmenix_android_ui_templates_subscription_SubscriptionItem_, new JValue (p0));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionAdapterItem']/field[@name='subscriptionItem']"
			[Register ("subscriptionItem")]
			public global::Velmenix.Android.UI.Templates.Subscription.SubscriptionItem SubscriptionItem {
				// Reads the Java field on every access. The field ID is resolved once and shared
				// by the getter and the setter, and the local reference returned by GetObjectField
				// is handed to the wrapper.
				get {
					if (subscriptionItem_jfieldId == IntPtr.Zero)
						subscriptionItem_jfieldId = JNIEnv.GetFieldID (class_ref, "subscriptionItem", "Lvelmenix/android/ui/templates/subscription/SubscriptionItem;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, subscriptionItem_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionItem> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (subscriptionItem_jfieldId == IntPtr.Zero)
						subscriptionItem_jfieldId = JNIEnv.GetFieldID (class_ref, "subscriptionItem", "Lvelmenix/android/ui/templates/subscription/SubscriptionItem;");
					// A local reference is made for the value and deleted once SetField has stored
					// it, since the Java field keeps its own reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, subscriptionItem_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr subscriptionItem_jfieldId;

			static IntPtr id_createList_Ljava_util_List_;
			// Metadata.xml XPath method reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionAdapterItem']/method[@name='createList' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;velmenix.android.ui.templates.subscription.SubscriptionItem&gt;']]"
			[global::Android.Runtime.Register ("createList", "(Ljava/util/List;)Ljava/util/List;", "")]
			public unsafe static global::System.Collections.Generic.IList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.SubscriptionAdapterItem> CreateList (global::System.Collections.Generic.IList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionItem> p0)
			{
				// Calls the static Java method: the managed list is converted to a Java list and
				// passed in, and the returned Java list is wrapped as a managed list that takes
				// ownership of its local reference.
				if (id_createList_Ljava_util_List_ == IntPtr.Zero)
					id_createList_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "createList", "(Ljava/util/List;)Ljava/util/List;");
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionItem>.ToLocalJniHandle (p0);
				global::System.Collections.Generic.IList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.SubscriptionAdapterItem> __ret = global::Android.Runtime.JavaList<global::Velmenix.Android.UI.Templates.Subscription.SubscriptionAdapter.SubscriptionAdapterItem>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_createList_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				// The converted input list is needed only for the call, so its local reference is
				// freed before returning.
				JNIEnv.DeleteLocalRef (native_p0);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionHolder']"
		[global::Android.Runtime.RegisterAttribute ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$SubscriptionHolder", DoNotGenerateAcw=true)]
		public sealed class SubscriptionHolder : Java.Lang.Object {
			/// <summary>
			/// Lazily resolved class reference, cached in java_class_handle as in the other
			/// wrappers.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("velmenix/android/ui/templates/subscription/SubscriptionAdapter$SubscriptionHolder", ref java_class_handle);
				}
			}

			internal SubscriptionHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (SubscriptionHolder); }
			}

			static IntPtr id_ctor_Landroid_view_View_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionHolder']/constructor[@name='SubscriptionAdapter.SubscriptionHolder' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
			public unsafe SubscriptionHolder (global::Android.Views.View p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Construction follows the same pattern as the other constructors, with the view
				// as the only argument, passed as its existing handle.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (SubscriptionHolder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/view/View;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/view/View;)V", new JValue (p0));
					return;
				}

				if (id_ctor_Landroid_view_View_ == IntPtr.Zero)
					id_ctor_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/view/View;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_view_View_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_view_View_, new JValue (p0));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionHolder']/field[@name='price']"
			[Register ("price")]
			public global::Android.Widget.TextView Price {
				// Price and Title each read and write a TextView field on the Java holder, using a
				// static field ID that either accessor looks up on first use.
				get {
					if (price_jfieldId == IntPtr.Zero)
						price_jfieldId = JNIEnv.GetFieldID (class_ref, "price", "Landroid/widget/TextView;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, price_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (price_jfieldId == IntPtr.Zero)
						price_jfieldId = JNIEnv.GetFieldID (class_ref, "price", "Landroid/widget/TextView;");
					// The temporary local reference for the new view is deleted after the store;
					// the Java field keeps the object reachable.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, price_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr price_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='velmenix.android.ui.templates.subscription']/class[@name='SubscriptionAdapter.SubscriptionHolder']/field[@name='title']"
			[Register ("title")]
			public global::Android.Widget.TextView Title {
				// Works like Price: the local reference returned by GetObjectField is transferred
				// to the wrapper.
				get {
					if (title_jfieldId == IntPtr.Zero)
						title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Landroid/widget/TextView;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, title_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (title_jfieldId == IntPtr.Zero)
						title_jfieldId = JNIEnv.GetFieldID (class_ref, "title", "Landroid/widget/TextView;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, title_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr title_jfieldId;

		}
	}
}
