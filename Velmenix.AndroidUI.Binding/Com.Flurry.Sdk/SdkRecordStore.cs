/*
 * Wraps a Java class through JNI with a public no-argument constructor and eight instance methods.
 * These cover a bool query, a bool setter, a bool call taking a DataInputStream and a string key,
 * a call taking a DataOutputStream with key and value strings, a list setter and getter over
 * BinaryPayload, a long setter and a long getter. Method IDs are resolved lazily into static
 * fields, and each cb_ delegate is created once. Exact instances use virtual calls, while managed
 * subclasses call the Java implementation non-virtually and receive Java overrides through the n_
 * methods. Java strings and lists created for arguments are freed as local references after each
 * call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.IO;

namespace Com.Flurry.Sdk
{
	/// <summary>
	/// Managed wrapper for <c>com.flurry.sdk.cm</c>.
	/// </summary>
	[Register("com/flurry/sdk/cm", DoNotGenerateAcw = true)]
	public class SdkRecordStore : Java.Lang.Object
	{
		/// <summary>
		/// Global class reference, filled on first access of class_ref and shared by every method
		/// ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// ID of the Java no-argument constructor, used only when the object being built is exactly
		/// SdkRecordStore.
		/// </summary>
		static IntPtr id_ctor;

		static Delegate cb_isReady;
		static IntPtr id_isReady;
		static Delegate cb_setActive;
		static IntPtr id_setActive;
		static Delegate cb_readRecord;
		static IntPtr id_readRecord;
		static Delegate cb_writeRecord;
		static IntPtr id_writeRecord;
		static Delegate cb_storeEntries;
		static IntPtr id_storeEntries;
		static Delegate cb_setTimeout;
		static IntPtr id_setTimeout;
		static Delegate cb_getEntries;
		static IntPtr id_getEntries;
		static Delegate cb_getCount;
		static IntPtr id_getCount;

		/// <summary>
		/// Wraps an existing Java object when a Java reference has to surface as SdkRecordStore.
		/// </summary>
		protected SdkRecordStore(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public SdkRecordStore()
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a non-zero Handle here means the Java object
			// already exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType() != typeof(SdkRecordStore))
			{
				// Subclass case: the managed type itself is passed, so the Java object created is
				// the subclass's peer and its overrides can reach the n_ callbacks.
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			// StartCreateInstance allocates the object and SetHandle binds the managed peer to it
			// before FinishCreateInstance runs the Java constructor.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/flurry/sdk/cm", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(SdkRecordStore); }
		}

		/// <summary>
		/// Named in IsReady's Register attribute; caching in cb_isReady keeps a single delegate for
		/// native callbacks.
		/// </summary>
		static Delegate GetIsReadyHandler()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsReady));
			return cb_isReady;
		}

		/// <summary>
		/// Called from Java on a managed subclass; the this reference is borrowed, hence
		/// DoNotTransfer.
		/// </summary>
		static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return store.IsReady();
		}

		[Register("a", "()Z", "GetIsReadyHandler")]
		public virtual bool IsReady()
		{
			if (id_isReady == IntPtr.Zero)
				id_isReady = JNIEnv.GetMethodID(class_ref, "a", "()Z");

			// For example, new SdkRecordStore().IsReady() uses the cached id_isReady virtually. A
			// subclass whose IsReady override calls base.IsReady() takes the non-virtual call
			// instead, so it reaches the Java code rather than looping back through n_IsReady.
			if (GetType() == ThresholdType)
				return JNIEnv.CallBooleanMethod(Handle, id_isReady);
			return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "()Z"));
		}

		static Delegate GetSetActiveHandler()
		{
			if (cb_setActive == null)
				cb_setActive = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, bool>(n_SetActive));
			return cb_setActive;
		}

		static void n_SetActive(IntPtr jnienv, IntPtr native__this, bool active)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			store.SetActive(active);
		}

		[Register("a", "(Z)V", "GetSetActiveHandler")]
		public virtual void SetActive(bool active)
		{
			if (id_setActive == IntPtr.Zero)
				id_setActive = JNIEnv.GetMethodID(class_ref, "a", "(Z)V");

			// JValue carries the bool as a JNI boolean, matching the Z in the signature.
			var args = new JValue[] { new JValue(active) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setActive, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Z)V"), args);
		}

		static Delegate GetReadRecordHandler()
		{
			if (cb_readRecord == null)
				cb_readRecord = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_ReadRecord));
			return cb_readRecord;
		}

		static bool n_ReadRecord(IntPtr jnienv, IntPtr native__this, IntPtr native_input, IntPtr native_key)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var input = Java.Lang.Object.GetObject<DataInputStream>(native_input, JniHandleOwnership.DoNotTransfer);
			// The key is copied into a managed string, and a null handle yields null.
			string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
			return store.ReadRecord(input, key);
		}

		[Register("a", "(Ljava/io/DataInputStream;Ljava/lang/String;)Z", "GetReadRecordHandler")]
		public virtual bool ReadRecord(DataInputStream input, string key)
		{
			if (id_readRecord == IntPtr.Zero)
				id_readRecord = JNIEnv.GetMethodID(class_ref, "a", "(Ljava/io/DataInputStream;Ljava/lang/String;)Z");

			// NewString creates a local reference that stays alive during the call and is deleted
			// after it returns.
			IntPtr native_key = JNIEnv.NewString(key);
			var args = new JValue[] { new JValue(input), new JValue(native_key) };
			bool result;
			if (GetType() == ThresholdType)
				result = JNIEnv.CallBooleanMethod(Handle, id_readRecord, args);
			else
				result = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Ljava/io/DataInputStream;Ljava/lang/String;)Z"), args);
			// Deleted only after the call, because Java reads the string while the method runs.
			JNIEnv.DeleteLocalRef(native_key);
			return result;
		}

		static Delegate GetWriteRecordHandler()
		{
			if (cb_writeRecord == null)
				cb_writeRecord = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_WriteRecord));
			return cb_writeRecord;
		}

		/// <summary>
		/// All three references are borrowed from the Java caller: the stream is wrapped, and the
		/// key and value are copied into managed strings before the override runs.
		/// </summary>
		static void n_WriteRecord(IntPtr jnienv, IntPtr native__this, IntPtr native_output, IntPtr native_key, IntPtr native_value)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var output = Java.Lang.Object.GetObject<DataOutputStream>(native_output, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
			string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
			store.WriteRecord(output, key, value);
		}

		[Register("a", "(Ljava/io/DataOutputStream;Ljava/lang/String;Ljava/lang/String;)V", "GetWriteRecordHandler")]
		public virtual void WriteRecord(DataOutputStream output, string key, string value)
		{
			if (id_writeRecord == IntPtr.Zero)
				id_writeRecord = JNIEnv.GetMethodID(class_ref, "a", "(Ljava/io/DataOutputStream;Ljava/lang/String;Ljava/lang/String;)V");

			// Both strings are created before the call and deleted together afterwards, so neither
			// is released while Java may still read it.
			IntPtr native_key = JNIEnv.NewString(key);
			IntPtr native_value = JNIEnv.NewString(value);
			var args = new JValue[] { new JValue(output), new JValue(native_key), new JValue(native_value) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_writeRecord, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Ljava/io/DataOutputStream;Ljava/lang/String;Ljava/lang/String;)V"), args);
			JNIEnv.DeleteLocalRef(native_key);
			JNIEnv.DeleteLocalRef(native_value);
		}

		static Delegate GetStoreEntriesHandler()
		{
			if (cb_storeEntries == null)
				cb_storeEntries = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_StoreEntries));
			return cb_storeEntries;
		}

		static void n_StoreEntries(IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the Java list as an IList without taking its reference, which
			// stays with the Java caller.
			IList<BinaryPayload> entries = JavaList<BinaryPayload>.FromJniHandle(native_entries, JniHandleOwnership.DoNotTransfer);
			store.StoreEntries(entries);
		}

		[Register("a", "(Ljava/util/List;)V", "GetStoreEntriesHandler")]
		public virtual void StoreEntries(IList<BinaryPayload> entries)
		{
			if (id_storeEntries == IntPtr.Zero)
				id_storeEntries = JNIEnv.GetMethodID(class_ref, "a", "(Ljava/util/List;)V");

			// ToLocalJniHandle yields a local Java list reference for the managed entries, freed
			// once the call completes.
			IntPtr native_entries = JavaList<BinaryPayload>.ToLocalJniHandle(entries);
			var args = new JValue[] { new JValue(native_entries) };
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_storeEntries, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(Ljava/util/List;)V"), args);
			JNIEnv.DeleteLocalRef(native_entries);
		}

		static Delegate GetSetTimeoutHandler()
		{
			if (cb_setTimeout == null)
				cb_setTimeout = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, long>(n_SetTimeout));
			return cb_setTimeout;
		}

		/// <summary>
		/// The timeout arrives as a 64-bit JNI long, matching the J in "(J)V".
		/// </summary>
		static void n_SetTimeout(IntPtr jnienv, IntPtr native__this, long timeout)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			store.SetTimeout(timeout);
		}

		[Register("a", "(J)V", "GetSetTimeoutHandler")]
		public virtual void SetTimeout(long timeout)
		{
			if (id_setTimeout == IntPtr.Zero)
				id_setTimeout = JNIEnv.GetMethodID(class_ref, "a", "(J)V");

			var args = new JValue[] { new JValue(timeout) };
			// Same split as IsReady: a subclass calling base.SetTimeout reaches the Java
			// implementation rather than n_SetTimeout.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_setTimeout, args);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "a", "(J)V"), args);
		}

		static Delegate GetGetEntriesHandler()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetEntries));
			return cb_getEntries;
		}

		static IntPtr n_GetEntries(IntPtr jnienv, IntPtr native__this)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result list is turned into a local Java reference that the Java caller
			// receives.
			return JavaList<BinaryPayload>.ToLocalJniHandle(store.GetEntries());
		}

		[Register("b", "()Ljava/util/List;", "GetGetEntriesHandler")]
		public virtual IList<BinaryPayload> GetEntries()
		{
			if (id_getEntries == IntPtr.Zero)
				id_getEntries = JNIEnv.GetMethodID(class_ref, "b", "()Ljava/util/List;");

			// TransferLocalRef passes the returned list reference to the JavaList wrapper, which
			// then owns it; the IList returned is that wrapper.
			if (GetType() == ThresholdType)
				return JavaList<BinaryPayload>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
			// Subclass path: the method ID is looked up on this call rather than read from
			// id_getEntries.
			return JavaList<BinaryPayload>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "b", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetCountHandler()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, long>(n_GetCount));
			return cb_getCount;
		}

		static long n_GetCount(IntPtr jnienv, IntPtr native__this)
		{
			var store = Java.Lang.Object.GetObject<SdkRecordStore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's long result goes back to Java unchanged.
			return store.GetCount();
		}

		[Register("c", "()J", "GetGetCountHandler")]
		public virtual long GetCount()
		{
			if (id_getCount == IntPtr.Zero)
				id_getCount = JNIEnv.GetMethodID(class_ref, "c", "()J");

			// For an exact instance the cached ID is used; a subclass gets the Java implementation
			// through the non-virtual call.
			if (GetType() == ThresholdType)
				return JNIEnv.CallLongMethod(Handle, id_getCount);
			return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "c", "()J"));
		}
	}
}
