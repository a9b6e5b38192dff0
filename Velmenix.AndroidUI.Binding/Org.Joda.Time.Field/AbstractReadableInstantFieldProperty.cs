/*
 * Wraps a Java object handle so managed code can read the properties of one field of an instant:
 * its value, its text forms, its limits, leap information and remainder. Each Java method is bound
 * in two directions. A managed member calls into Java through a method ID that is cached in a
 * static field. A static connector, made of a handler getter and an n_ function, lets Java calls
 * reach managed overrides. Every member compares the runtime type with ThresholdType to choose a
 * virtual or a non-virtual JNI call. The class reference and all method IDs and connector
 * delegates are static, so every instance shares them.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time.Field
{
  /// <java-name>
  /// org/joda/time/field/AbstractReadableInstantFieldProperty
  /// </java-name>
  [global::Android.Runtime.Register ("org/joda/time/field/AbstractReadableInstantFieldProperty", DoNotGenerateAcw=true)]
  public abstract class AbstractReadableInstantFieldProperty : global::Java.Lang.Object, global::Java.IO.ISerializable {
    /// <java-name>
    /// getMillis
    /// </java-name>
    protected abstract long Millis {
      // The Register attribute ties Java's getMillis to GetGetMillisHandler, so a managed subclass
      // must supply this value. Java code that calls getMillis on such an object is routed through
      // n_GetMillis to the override. Because the property is abstract, no Java-bound
      // implementation of it exists on the managed side.
      [global::Android.Runtime.Register ("getMillis", "()J", "GetGetMillisHandler")]
      get;
    }

    /// <summary>
    /// The runtime uses this constructor to wrap a Java object that already exists. The transfer
    /// value says whether this wrapper takes over the given reference or leaves it with the caller.
    /// No new Java object is created here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected AbstractReadableInstantFieldProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    static IntPtr id_ctor;
    /// <java-name>
    /// &lt;init&gt;
    /// </java-name>
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe AbstractReadableInstantFieldProperty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If a Java peer is already attached when the base constructor returns, this object only
      // wraps it, and no second Java instance is allocated.
      if (Handle != IntPtr.Zero)
        return;

      try {

        // A managed subclass needs a Java object of its own registered Java type, not of this
        // class, so that Java dispatch can reach its overrides. For that reason the allocation is
        // done through GetType().
        if (GetType () != typeof (AbstractReadableInstantFieldProperty)) {
          // TransferLocalRef hands the local reference returned by the allocation to SetHandle,
          // and this object owns it from then on. Handle is set before the Java constructor runs,
          // so virtual calls made during that construction already find this managed instance.
          SetHandle (
              global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
              JniHandleOwnership.TransferLocalRef);
          // This completes the two-step creation by running the no-argument Java constructor on
          // the object allocated above. It must follow SetHandle, because it acts on Handle.
          global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
          // The return prevents the code below from allocating a second Java object for the same
          // managed instance.
          return;
        }

        if (id_ctor == IntPtr.Zero)
          id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
        SetHandle (
            global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
            JniHandleOwnership.TransferLocalRef);
        JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
      } finally {
      }
    }

    /// <summary>
    /// This holds the resolved Java class reference once the first lookup has filled it in.
    /// FindClass receives it by ref, so later reads reuse the cached value instead of searching
    /// again.
    /// </summary>
    internal static IntPtr java_class_handle;
    /// <summary>
    /// The new modifier hides the base class's class_ref. Lookups in this type therefore resolve
    /// methods against this Java class rather than java.lang.Object.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        // The class is looked up by its JNI-style slash-separated name. Every method ID in this
        // class is resolved against the class reference returned here.
        return JNIEnv.FindClass ("org/joda/time/field/AbstractReadableInstantFieldProperty", ref java_class_handle);
      }
    }

    /// <summary>
    /// This is the Java class used in the non-virtual branch of each member. That branch calls this
    /// class's own implementation even when a subclass overrides the method.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return class_ref; }
    }

    /// <summary>
    /// Each member compares the exact runtime type with this value. Equal types mean a plain
    /// virtual Java call. Any other type, such as a managed subclass, takes the non-virtual path
    /// against ThresholdClass.
    /// </summary>
    protected override global::System.Type ThresholdType {
      get { return typeof (AbstractReadableInstantFieldProperty); }
    }

    /// <summary>
    /// This caches the connector delegate for Java's getAsShortText. It stays null until the
    /// handler getter first runs, and is reused after that.
    /// </summary>
    static Delegate cb_getAsShortText;
#pragma warning disable 0169
    /// <summary>
    /// The runtime finds this method by the name given in the Register attribute on AsShortText. It
    /// calls the method when it registers native methods for a Java type whose getAsShortText is
    /// overridden in managed code.
    /// </summary>
    static Delegate GetGetAsShortTextHandler ()
    {
      // JNINativeWrapper.CreateDelegate wraps n_GetAsShortText so it can be called from native
      // code. Building it once avoids making a new wrapper on each registration.
      if (cb_getAsShortText == null)
        cb_getAsShortText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsShortText);
      return cb_getAsShortText;
    }

    /// <summary>
    /// Java calls this with its JNI environment and the object's local reference. The result must
    /// be a JNI string handle, not a managed string.
    /// </summary>
    static IntPtr n_GetAsShortText (IntPtr jnienv, IntPtr native__this)
    {
      // GetObject finds or creates the managed peer for the Java object. DoNotTransfer is used
      // because the reference belongs to the calling Java frame and must not be released here.
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The managed property is called virtually, so a subclass override supplies the text.
      // NewString turns it into a Java string reference to return to Java.
      return global::Android.Runtime.JNIEnv.NewString (__this.AsShortText);
    }
#pragma warning restore 0169

    /// <summary>
    /// This caches the JNI method ID for getAsShortText. IntPtr.Zero means it has not been looked
    /// up yet.
    /// </summary>
    static IntPtr id_getAsShortText;
    /// <java-name>
    /// getAsShortText
    /// </java-name>
    public virtual unsafe string AsShortText {
      // The third Register argument names the handler getter above. This pairs the managed getter
      // with its Java-to-managed connector.
      [global::Android.Runtime.Register ("getAsShortText", "()Ljava/lang/String;", "GetGetAsShortTextHandler")]
      get {
        // The lookup happens only on first use. Later calls reuse the ID stored in the static
        // field.
        if (id_getAsShortText == IntPtr.Zero)
          id_getAsShortText = JNIEnv.GetMethodID (class_ref, "getAsShortText", "()Ljava/lang/String;");
        try {
          // If a managed subclass overrides AsShortText and calls the base getter, a virtual JNI
          // call would dispatch back to that override and recurse without end. The else branch
          // prevents this by calling ThresholdClass's implementation non-virtually. That branch
          // looks up its method ID on each call instead of caching it.
          if (GetType () == ThresholdType)
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAsShortText), JniHandleOwnership.TransferLocalRef);
          else
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsShortText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    /// <summary>
    /// This caches the connector delegate for Java's getAsString. It follows the same lazy,
    /// build-once pattern as the other connectors.
    /// </summary>
    static Delegate cb_getAsString;
#pragma warning disable 0169
    static Delegate GetGetAsStringHandler ()
    {
      if (cb_getAsString == null)
        cb_getAsString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsString);
      return cb_getAsString;
    }

    /// <summary>
    /// This lets Java calls to getAsString reach a managed override of AsString. The managed string
    /// is converted to a Java string before it is returned.
    /// </summary>
    static IntPtr n_GetAsString (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.NewString (__this.AsString);
    }
#pragma warning restore 0169

    static IntPtr id_getAsString;
    /// <java-name>
    /// getAsString
    /// </java-name>
    public virtual unsafe string AsString {
      [global::Android.Runtime.Register ("getAsString", "()Ljava/lang/String;", "GetGetAsStringHandler")]
      get {
        // The getAsString method ID is resolved against class_ref once and then reused by the
        // virtual branch.
        if (id_getAsString == IntPtr.Zero)
          id_getAsString = JNIEnv.GetMethodID (class_ref, "getAsString", "()Ljava/lang/String;");
        try {
          // GetString with TransferLocalRef converts the returned Java string and then releases
          // its local reference, so repeated reads do not pile up local references.
          if (GetType () == ThresholdType)
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAsString), JniHandleOwnership.TransferLocalRef);
          else
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static Delegate cb_getAsText;
#pragma warning disable 0169
    static Delegate GetGetAsTextHandler ()
    {
      if (cb_getAsText == null)
        cb_getAsText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsText);
      return cb_getAsText;
    }

    /// <summary>
    /// This routes Java's getAsText to the managed AsText property. The result is converted the
    /// same way as in the other text connectors.
    /// </summary>
    static IntPtr n_GetAsText (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.NewString (__this.AsText);
    }
#pragma warning restore 0169

    static IntPtr id_getAsText;
    /// <java-name>
    /// getAsText
    /// </java-name>
    public virtual unsafe string AsText {
      [global::Android.Runtime.Register ("getAsText", "()Ljava/lang/String;", "GetGetAsTextHandler")]
      get {
        if (id_getAsText == IntPtr.Zero)
          id_getAsText = JNIEnv.GetMethodID (class_ref, "getAsText", "()Ljava/lang/String;");
        try {
          // An exact runtime-type match takes the virtual call. Any other type calls this Java
          // class's getAsText non-virtually, so a managed override calling the base getter does
          // not loop back into itself.
          if (GetType () == ThresholdType)
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAsText), JniHandleOwnership.TransferLocalRef);
          else
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static Delegate cb_isLeap;
#pragma warning disable 0169
    static Delegate GetIsLeapHandler ()
    {
      if (cb_isLeap == null)
        cb_isLeap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLeap);
      return cb_isLeap;
    }

    /// <summary>
    /// The boolean from the managed IsLeap is returned directly, because a JNI boolean needs no
    /// conversion.
    /// </summary>
    static bool n_IsLeap (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.IsLeap;
    }
#pragma warning restore 0169

    static IntPtr id_isLeap;
    /// <java-name>
    /// isLeap
    /// </java-name>
    public virtual unsafe bool IsLeap {
      [global::Android.Runtime.Register ("isLeap", "()Z", "GetIsLeapHandler")]
      get {
        // The method ID uses the signature ()Z, meaning no arguments and a boolean result. It must
        // match Java's isLeap exactly or the lookup fails.
        if (id_isLeap == IntPtr.Zero)
          id_isLeap = JNIEnv.GetMethodID (class_ref, "isLeap", "()Z");
        try {
          // CallBooleanMethod is chosen to match the Z return type in the signature. Using another
          // Call variant would misread the result.
          if (GetType () == ThresholdType)
            return JNIEnv.CallBooleanMethod (Handle, id_isLeap);
          else
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLeap", "()Z"));
        } finally {
        }
      }
    }

    static Delegate cb_getLeapAmount;
#pragma warning disable 0169
    static Delegate GetGetLeapAmountHandler ()
    {
      if (cb_getLeapAmount == null)
        cb_getLeapAmount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeapAmount);
      return cb_getLeapAmount;
    }

    /// <summary>
    /// The int from the managed LeapAmount goes straight back to Java with no conversion.
    /// </summary>
    static int n_GetLeapAmount (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.LeapAmount;
    }
#pragma warning restore 0169

    static IntPtr id_getLeapAmount;
    /// <java-name>
    /// getLeapAmount
    /// </java-name>
    public virtual unsafe int LeapAmount {
      [global::Android.Runtime.Register ("getLeapAmount", "()I", "GetGetLeapAmountHandler")]
      get {
        if (id_getLeapAmount == IntPtr.Zero)
          id_getLeapAmount = JNIEnv.GetMethodID (class_ref, "getLeapAmount", "()I");
        try {
          if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getLeapAmount);
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeapAmount", "()I"));
        } finally {
        }
      }
    }

    static Delegate cb_getMaximumValue;
#pragma warning disable 0169
    static Delegate GetGetMaximumValueHandler ()
    {
      if (cb_getMaximumValue == null)
        cb_getMaximumValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumValue);
      return cb_getMaximumValue;
    }

    /// <summary>
    /// Java calls to getMaximumValue on a managed subclass arrive here and go to the virtual
    /// MaximumValue property.
    /// </summary>
    static int n_GetMaximumValue (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.MaximumValue;
    }
#pragma warning restore 0169

    static IntPtr id_getMaximumValue;
    /// <java-name>
    /// getMaximumValue
    /// </java-name>
    public virtual unsafe int MaximumValue {
      [global::Android.Runtime.Register ("getMaximumValue", "()I", "GetGetMaximumValueHandler")]
      get {
        if (id_getMaximumValue == IntPtr.Zero)
          id_getMaximumValue = JNIEnv.GetMethodID (class_ref, "getMaximumValue", "()I");
        try {
          // This branch uses the cached ID when the type matches exactly. In the else branch, a
          // fresh ID is taken from ThresholdClass for the non-virtual int call.
          if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getMaximumValue);
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumValue", "()I"));
        } finally {
        }
      }
    }

    static Delegate cb_getMaximumValueOverall;
#pragma warning disable 0169
    static Delegate GetGetMaximumValueOverallHandler ()
    {
      if (cb_getMaximumValueOverall == null)
        cb_getMaximumValueOverall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaximumValueOverall);
      return cb_getMaximumValueOverall;
    }

    /// <summary>
    /// This returns the managed MaximumValueOverall to Java callers as a plain int.
    /// </summary>
    static int n_GetMaximumValueOverall (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.MaximumValueOverall;
    }
#pragma warning restore 0169

    static IntPtr id_getMaximumValueOverall;
    /// <java-name>
    /// getMaximumValueOverall
    /// </java-name>
    public virtual unsafe int MaximumValueOverall {
      [global::Android.Runtime.Register ("getMaximumValueOverall", "()I", "GetGetMaximumValueOverallHandler")]
      get {
        // The getMaximumValueOverall ID is cached like the others. The signature string must stay
        // identical to the one in the Register attribute.
        if (id_getMaximumValueOverall == IntPtr.Zero)
          id_getMaximumValueOverall = JNIEnv.GetMethodID (class_ref, "getMaximumValueOverall", "()I");
        try {
          if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getMaximumValueOverall);
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumValueOverall", "()I"));
        } finally {
        }
      }
    }

    /// <summary>
    /// This caches the connector for getMillis. It is the only Java-to-managed path this class has
    /// for Millis, because the managed getter itself is abstract.
    /// </summary>
    static Delegate cb_getMillis;
#pragma warning disable 0169
    static Delegate GetGetMillisHandler ()
    {
      if (cb_getMillis == null)
        cb_getMillis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMillis);
      return cb_getMillis;
    }

    /// <summary>
    /// The call on __this.Millis dispatches to the subclass override, since this class has no body
    /// for it. The returned long goes back to Java unchanged.
    /// </summary>
    static long n_GetMillis (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Millis;
    }
#pragma warning restore 0169

    static Delegate cb_getMinimumValue;
#pragma warning disable 0169
    static Delegate GetGetMinimumValueHandler ()
    {
      if (cb_getMinimumValue == null)
        cb_getMinimumValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumValue);
      return cb_getMinimumValue;
    }

    /// <summary>
    /// This routes Java's getMinimumValue to the virtual MinimumValue property of the managed peer.
    /// </summary>
    static int n_GetMinimumValue (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.MinimumValue;
    }
#pragma warning restore 0169

    static IntPtr id_getMinimumValue;
    /// <java-name>
    /// getMinimumValue
    /// </java-name>
    public virtual unsafe int MinimumValue {
      [global::Android.Runtime.Register ("getMinimumValue", "()I", "GetGetMinimumValueHandler")]
      get {
        if (id_getMinimumValue == IntPtr.Zero)
          id_getMinimumValue = JNIEnv.GetMethodID (class_ref, "getMinimumValue", "()I");
        try {
          // The same threshold test as the other members decides between a virtual call and a
          // non-virtual call to ThresholdClass.
          if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getMinimumValue);
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumValue", "()I"));
        } finally {
        }
      }
    }

    static Delegate cb_getMinimumValueOverall;
#pragma warning disable 0169
    static Delegate GetGetMinimumValueOverallHandler ()
    {
      if (cb_getMinimumValueOverall == null)
        cb_getMinimumValueOverall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinimumValueOverall);
      return cb_getMinimumValueOverall;
    }

    /// <summary>
    /// This returns the managed MinimumValueOverall to Java as an int.
    /// </summary>
    static int n_GetMinimumValueOverall (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.MinimumValueOverall;
    }
#pragma warning restore 0169

    static IntPtr id_getMinimumValueOverall;
    /// <java-name>
    /// getMinimumValueOverall
    /// </java-name>
    public virtual unsafe int MinimumValueOverall {
      [global::Android.Runtime.Register ("getMinimumValueOverall", "()I", "GetGetMinimumValueOverallHandler")]
      get {
        if (id_getMinimumValueOverall == IntPtr.Zero)
          id_getMinimumValueOverall = JNIEnv.GetMethodID (class_ref, "getMinimumValueOverall", "()I");
        try {
          // A subclass that overrides MinimumValueOverall and reads the base value reaches the
          // non-virtual branch. That branch runs the Java implementation instead of calling back
          // into the subclass.
          if (GetType () == ThresholdType)
            return JNIEnv.CallIntMethod (Handle, id_getMinimumValueOverall);
          else
            return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimumValueOverall", "()I"));
        } finally {
        }
      }
    }

    static Delegate cb_getName;
#pragma warning disable 0169
    static Delegate GetGetNameHandler ()
    {
      if (cb_getName == null)
        cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
      return cb_getName;
    }

    /// <summary>
    /// This converts the managed Name into a Java string for Java callers, using NewString like the
    /// other string connectors.
    /// </summary>
    static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.NewString (__this.Name);
    }
#pragma warning restore 0169

    static IntPtr id_getName;
    /// <java-name>
    /// getName
    /// </java-name>
    public virtual unsafe string Name {
      [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
      get {
        if (id_getName == IntPtr.Zero)
          id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
        try {
          // The returned Java string reference is handed to GetString, which converts it and then
          // releases the reference.
          if (GetType () == ThresholdType)
            return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
          else
            return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
        } finally {
        }
      }
    }

    static Delegate cb_get;
#pragma warning disable 0169
    static Delegate GetGetHandler ()
    {
      if (cb_get == null)
        cb_get = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Get);
      return cb_get;
    }

    /// <summary>
    /// Get is a method rather than a property, but its connector follows the same pattern. It looks
    /// up the peer and then calls Get virtually.
    /// </summary>
    static int n_Get (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Get ();
    }
#pragma warning restore 0169

    static IntPtr id_get;
    /// <java-name>
    /// get
    /// </java-name>
    [global::Android.Runtime.Register ("get", "()I", "GetGetHandler")]
    public virtual unsafe int Get ()
    {
      if (id_get == IntPtr.Zero)
        id_get = JNIEnv.GetMethodID (class_ref, "get", "()I");
      try {
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_get);
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "()I"));
      } finally {
      }
    }

    /// <summary>
    /// getAsShortText has two overloads, the one without arguments and this one that takes a
    /// Locale. The connector name includes the encoded parameter type to keep them apart.
    /// </summary>
    static Delegate cb_getAsShortText_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsShortText_Ljava_util_Locale_Handler ()
    {
      if (cb_getAsShortText_Ljava_util_Locale_ == null)
        cb_getAsShortText_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAsShortText_Ljava_util_Locale_);
      return cb_getAsShortText_Ljava_util_Locale_;
    }

    /// <summary>
    /// Java passes the Locale as a third reference argument, native_p0, next to the environment and
    /// this-reference.
    /// </summary>
    static IntPtr n_GetAsShortText_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // The Locale reference is wrapped with DoNotTransfer because it belongs to the calling Java
      // frame. The wrapper must not release it.
      global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
      // The overload that takes a Locale is called virtually, so a managed override receives the
      // wrapped Locale.
      return global::Android.Runtime.JNIEnv.NewString (__this.GetAsShortText (p0));
    }
#pragma warning restore 0169

    static IntPtr id_getAsShortText_Ljava_util_Locale_;
    /// <java-name>
    /// getAsShortText
    /// </java-name>
    [global::Android.Runtime.Register ("getAsShortText", "(Ljava/util/Locale;)Ljava/lang/String;", "GetGetAsShortText_Ljava_util_Locale_Handler")]
    public virtual unsafe string GetAsShortText (global::Java.Util.Locale p0)
    {
      // This ID is separate from id_getAsShortText because the signature differs. Each overload
      // needs its own method ID.
      if (id_getAsShortText_Ljava_util_Locale_ == IntPtr.Zero)
        id_getAsShortText_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "getAsShortText", "(Ljava/util/Locale;)Ljava/lang/String;");
      try {
        string __rsval;
        // The Locale is passed to Java as a JValue holding its handle. The result is stored in
        // __rsval before returning.
        if (GetType () == ThresholdType)
          __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAsShortText_Ljava_util_Locale_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        else
          __rsval = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsShortText", "(Ljava/util/Locale;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        return __rsval;
      } finally {
      }
    }

    static Delegate cb_getAsText_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetAsText_Ljava_util_Locale_Handler ()
    {
      if (cb_getAsText_Ljava_util_Locale_ == null)
        cb_getAsText_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAsText_Ljava_util_Locale_);
      return cb_getAsText_Ljava_util_Locale_;
    }

    /// <summary>
    /// This routes Java's getAsText(Locale) to the managed GetAsText overload, wrapping the Locale
    /// reference without taking ownership.
    /// </summary>
    static IntPtr n_GetAsText_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.NewString (__this.GetAsText (p0));
    }
#pragma warning restore 0169

    static IntPtr id_getAsText_Ljava_util_Locale_;
    /// <java-name>
    /// getAsText
    /// </java-name>
    [global::Android.Runtime.Register ("getAsText", "(Ljava/util/Locale;)Ljava/lang/String;", "GetGetAsText_Ljava_util_Locale_Handler")]
    public virtual unsafe string GetAsText (global::Java.Util.Locale p0)
    {
      if (id_getAsText_Ljava_util_Locale_ == IntPtr.Zero)
        id_getAsText_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "getAsText", "(Ljava/util/Locale;)Ljava/lang/String;");
      try {
        string __rsval;
        // The choice between a virtual and a non-virtual call follows the same threshold rule. In
        // both branches the Locale is the single JValue argument.
        if (GetType () == ThresholdType)
          __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAsText_Ljava_util_Locale_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        else
          __rsval = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAsText", "(Ljava/util/Locale;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        return __rsval;
      } finally {
      }
    }

    static Delegate cb_getMaximumShortTextLength_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetMaximumShortTextLength_Ljava_util_Locale_Handler ()
    {
      if (cb_getMaximumShortTextLength_Ljava_util_Locale_ == null)
        cb_getMaximumShortTextLength_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMaximumShortTextLength_Ljava_util_Locale_);
      return cb_getMaximumShortTextLength_Ljava_util_Locale_;
    }

    /// <summary>
    /// The Locale is unwrapped and GetMaximumShortTextLength is called virtually. The int result
    /// goes back to Java unchanged.
    /// </summary>
    static int n_GetMaximumShortTextLength_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
      return __this.GetMaximumShortTextLength (p0);
    }
#pragma warning restore 0169

    static IntPtr id_getMaximumShortTextLength_Ljava_util_Locale_;
    /// <java-name>
    /// getMaximumShortTextLength
    /// </java-name>
    [global::Android.Runtime.Register ("getMaximumShortTextLength", "(Ljava/util/Locale;)I", "GetGetMaximumShortTextLength_Ljava_util_Locale_Handler")]
    public virtual unsafe int GetMaximumShortTextLength (global::Java.Util.Locale p0)
    {
      if (id_getMaximumShortTextLength_Ljava_util_Locale_ == IntPtr.Zero)
        id_getMaximumShortTextLength_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "getMaximumShortTextLength", "(Ljava/util/Locale;)I");
      try {

        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getMaximumShortTextLength_Ljava_util_Locale_, new JValue (p0));
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumShortTextLength", "(Ljava/util/Locale;)I"), new JValue (p0));
      } finally {
      }
    }

    static Delegate cb_getMaximumTextLength_Ljava_util_Locale_;
#pragma warning disable 0169
    static Delegate GetGetMaximumTextLength_Ljava_util_Locale_Handler ()
    {
      if (cb_getMaximumTextLength_Ljava_util_Locale_ == null)
        cb_getMaximumTextLength_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetMaximumTextLength_Ljava_util_Locale_);
      return cb_getMaximumTextLength_Ljava_util_Locale_;
    }

    /// <summary>
    /// This routes Java's getMaximumTextLength(Locale) to the managed override and returns its int
    /// directly.
    /// </summary>
    static int n_GetMaximumTextLength_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
      return __this.GetMaximumTextLength (p0);
    }
#pragma warning restore 0169

    static IntPtr id_getMaximumTextLength_Ljava_util_Locale_;
    /// <java-name>
    /// getMaximumTextLength
    /// </java-name>
    [global::Android.Runtime.Register ("getMaximumTextLength", "(Ljava/util/Locale;)I", "GetGetMaximumTextLength_Ljava_util_Locale_Handler")]
    public virtual unsafe int GetMaximumTextLength (global::Java.Util.Locale p0)
    {
      if (id_getMaximumTextLength_Ljava_util_Locale_ == IntPtr.Zero)
        id_getMaximumTextLength_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "getMaximumTextLength", "(Ljava/util/Locale;)I");
      try {

        // The cached ID serves an exact type match. Otherwise the method is resolved on
        // ThresholdClass and called non-virtually with the same Locale argument.
        if (GetType () == ThresholdType)
          return JNIEnv.CallIntMethod (Handle, id_getMaximumTextLength_Ljava_util_Locale_, new JValue (p0));
        else
          return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaximumTextLength", "(Ljava/util/Locale;)I"), new JValue (p0));
      } finally {
      }
    }

    static Delegate cb_remainder;
#pragma warning disable 0169
    static Delegate GetRemainderHandler ()
    {
      if (cb_remainder == null)
        cb_remainder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Remainder);
      return cb_remainder;
    }

    /// <summary>
    /// Remainder is called virtually and its long result returned to Java, matching the J return
    /// type.
    /// </summary>
    static long n_Remainder (IntPtr jnienv, IntPtr native__this)
    {
      global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return __this.Remainder ();
    }
#pragma warning restore 0169

    static IntPtr id_remainder;
    /// <java-name>
    /// remainder
    /// </java-name>
    [global::Android.Runtime.Register ("remainder", "()J", "GetRemainderHandler")]
    public virtual unsafe long Remainder ()
    {
      // The remainder method ID, with signature ()J, is cached on first use.
      if (id_remainder == IntPtr.Zero)
        id_remainder = JNIEnv.GetMethodID (class_ref, "remainder", "()J");
      try {
        // Long call variants are used because the signature returns J. An int variant would cut
        // off the 64-bit result.
        if (GetType () == ThresholdType)
          return JNIEnv.CallLongMethod (Handle, id_remainder);
        else
          return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remainder", "()J"));
      } finally {
      }
    }

  }
}
