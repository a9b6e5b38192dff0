/*
 * Wraps two Java classes for .NET through JNI: one implements the X509 trust-manager interface and
 * is built from a Java KeyStore, the other exposes two static methods that take HttpParams and
 * return an HttpClient. Every member resolves its Java class and method IDs once, on first use,
 * and caches them in static fields. Calls from .NET go into Java through those IDs. For the trust
 * manager, calls from Java come back through static n_ callbacks that find the managed peer and
 * run its virtual method, so managed subclasses can override the Java behaviour.
 */
using System;
using Android.Runtime;

namespace Com.Flurry.Sdk
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type; it binds the
    /// Java class already named in the attribute.
    /// </summary>
    [Register("com/flurry/sdk/ev", DoNotGenerateAcw = true)]
    public class KeyStoreTrustManager : Java.Lang.Object, Javax.Net.Ssl.IX509TrustManager, Javax.Net.Ssl.ITrustManager
    {
        /// <summary>
        /// These JNI signatures must match the Java declarations exactly, or GetMethodID fails at
        /// run time.
        /// </summary>
        private const string ConstructorSignature = "(Ljava/security/KeyStore;)V";
        private const string CheckTrustedSignature = "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V";
        private const string AcceptedIssuersSignature = "()[Ljava/security/cert/X509Certificate;";

        /// <summary>
        /// FindClass fills this by reference on first use, and later lookups reuse it.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each cached ID or delegate is zero or null until its first use fills it.
        /// </summary>
        private static IntPtr id_ctor_Ljava_security_KeyStore_;
        private static Delegate cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        private static IntPtr id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        private static Delegate cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        private static IntPtr id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        private static Delegate cb_getAcceptedIssuers;
        private static IntPtr id_getAcceptedIssuers;

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, with the
        /// given handle ownership.
        /// </summary>
        protected KeyStoreTrustManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/security/KeyStore;)V", "")]
        public KeyStoreTrustManager(Java.Security.KeyStore keyStore)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists, for example when Java
            // created it and then made this managed peer, so no second instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass must create an instance of its own Java type. That type is found
            // from GetType() and the signature string, not from the cached base-class constructor
            // ID.
            if (GetType() != typeof(KeyStoreTrustManager))
            {
                // StartCreateInstance allocates the Java object and FinishCreateInstance then runs
                // its constructor; they must run in this order, with the same arguments.
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, new JValue[] { new JValue(keyStore) }),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, new JValue[] { new JValue(keyStore) });
                return;
            }

            if (id_ctor_Ljava_security_KeyStore_ == IntPtr.Zero)
                id_ctor_Ljava_security_KeyStore_ = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_security_KeyStore_, new JValue[] { new JValue(keyStore) }),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_security_KeyStore_, new JValue[] { new JValue(keyStore) });
        }

        /// <summary>
        /// Each read goes through FindClass, which reuses java_class_handle once it is set.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/flurry/sdk/ev", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the call methods below choose between virtual and
        /// non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(KeyStoreTrustManager); }
        }

        /// <summary>
        /// The third argument of the Register attribute on CheckClientTrusted names this method.
        /// The runtime calls it to get the native callback, and the static field means the delegate
        /// is created only once.
        /// </summary>
        private static Delegate GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler()
        {
            if (cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
            {
                cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_));
            }
            return cb_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls here when it invokes checkClientTrusted on an object whose managed type
        /// overrides the method. The code wraps the Java array and string, runs the virtual method,
        /// and then copies the managed array back into the Java array so that changes made by the
        /// override reach Java.
        /// </summary>
        private static void n_CheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_chain, IntPtr native_authType)
        {
            KeyStoreTrustManager __this = Java.Lang.Object.GetObject<KeyStoreTrustManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var chain = (Java.Security.Cert.X509Certificate[])JNIEnv.GetArray(native_chain, JniHandleOwnership.DoNotTransfer, typeof(Java.Security.Cert.X509Certificate));
            string authType = JNIEnv.GetString(native_authType, JniHandleOwnership.DoNotTransfer);
            __this.CheckClientTrusted(chain, authType);
            if (chain != null)
                JNIEnv.CopyArray<Java.Security.Cert.X509Certificate>(chain, native_chain);
        }

        [Register("checkClientTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
        public virtual void CheckClientTrusted(Java.Security.Cert.X509Certificate[] chain, string authType)
        {
            // The ID is looked up once and then reused on the exact-type path below.
            if (id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == IntPtr.Zero)
                id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "checkClientTrusted", CheckTrustedSignature);

            // The managed arguments become new JNI local references, which are deleted after the
            // call.
            IntPtr nativeChain = JNIEnv.NewArray<Java.Security.Cert.X509Certificate>(chain);
            IntPtr nativeAuthType = JNIEnv.NewString(authType);
            JValue[] args = new JValue[] { new JValue(nativeChain), new JValue(nativeAuthType) };

            // On the exact bound type a normal virtual call is made. For a managed subclass the
            // call is non-virtual against ThresholdClass, so base.CheckClientTrusted reaches the
            // Java code and does not dispatch back into the override and recurse. On that path the
            // method ID is looked up on every call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_checkClientTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkClientTrusted", CheckTrustedSignature), args);

            // Elements the Java method wrote into its array are copied back into the caller's
            // managed array before the local reference is freed.
            if (chain != null)
            {
                JNIEnv.CopyArray<Java.Security.Cert.X509Certificate>(nativeChain, chain);
                JNIEnv.DeleteLocalRef(nativeChain);
            }
            JNIEnv.DeleteLocalRef(nativeAuthType);
        }

        /// <summary>
        /// Same scheme as the checkClientTrusted handler, for checkServerTrusted.
        /// </summary>
        private static Delegate GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler()
        {
            if (cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == null)
            {
                cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_));
            }
            return cb_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors the client callback: wrap the arguments, run the override, copy the array back
        /// to Java.
        /// </summary>
        private static void n_CheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_chain, IntPtr native_authType)
        {
            KeyStoreTrustManager __this = Java.Lang.Object.GetObject<KeyStoreTrustManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var chain = (Java.Security.Cert.X509Certificate[])JNIEnv.GetArray(native_chain, JniHandleOwnership.DoNotTransfer, typeof(Java.Security.Cert.X509Certificate));
            string authType = JNIEnv.GetString(native_authType, JniHandleOwnership.DoNotTransfer);
            __this.CheckServerTrusted(chain, authType);
            if (chain != null)
                JNIEnv.CopyArray<Java.Security.Cert.X509Certificate>(chain, native_chain);
        }

        [Register("checkServerTrusted", "([Ljava/security/cert/X509Certificate;Ljava/lang/String;)V", "GetCheckServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_Handler")]
        public virtual void CheckServerTrusted(Java.Security.Cert.X509Certificate[] chain, string authType)
        {
            // Dispatch, argument conversion and cleanup match CheckClientTrusted; only the Java
            // method name differs.
            if (id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ == IntPtr.Zero)
                id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "checkServerTrusted", CheckTrustedSignature);

            IntPtr nativeChain = JNIEnv.NewArray<Java.Security.Cert.X509Certificate>(chain);
            IntPtr nativeAuthType = JNIEnv.NewString(authType);
            JValue[] args = new JValue[] { new JValue(nativeChain), new JValue(nativeAuthType) };

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_checkServerTrusted_arrayLjava_security_cert_X509Certificate_Ljava_lang_String_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "checkServerTrusted", CheckTrustedSignature), args);

            // Writes from Java into the array are copied back before the local reference is
            // released.
            if (chain != null)
            {
                JNIEnv.CopyArray<Java.Security.Cert.X509Certificate>(nativeChain, chain);
                JNIEnv.DeleteLocalRef(nativeChain);
            }
            JNIEnv.DeleteLocalRef(nativeAuthType);
        }

        private static Delegate GetGetAcceptedIssuersHandler()
        {
            if (cb_getAcceptedIssuers == null)
                cb_getAcceptedIssuers = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetAcceptedIssuers));
            return cb_getAcceptedIssuers;
        }

        /// <summary>
        /// The managed result is turned into a new Java array reference, which Java receives as the
        /// return value.
        /// </summary>
        private static IntPtr n_GetAcceptedIssuers(IntPtr jnienv, IntPtr native__this)
        {
            KeyStoreTrustManager __this = Java.Lang.Object.GetObject<KeyStoreTrustManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<Java.Security.Cert.X509Certificate>(__this.GetAcceptedIssuers());
        }

        [Register("getAcceptedIssuers", "()[Ljava/security/cert/X509Certificate;", "GetGetAcceptedIssuersHandler")]
        public virtual Java.Security.Cert.X509Certificate[] GetAcceptedIssuers()
        {
            // No arguments are passed, so there is no local reference to clean up here.
            if (id_getAcceptedIssuers == IntPtr.Zero)
                id_getAcceptedIssuers = JNIEnv.GetMethodID(class_ref, "getAcceptedIssuers", AcceptedIssuersSignature);

            IntPtr result;
            if (GetType() == ThresholdType)
                result = JNIEnv.CallObjectMethod(Handle, id_getAcceptedIssuers);
            else
                result = JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAcceptedIssuers", AcceptedIssuersSignature));

            // TransferLocalRef gives the returned local reference to GetArray, which frees it
            // after copying into the managed array.
            return (Java.Security.Cert.X509Certificate[])JNIEnv.GetArray(result, JniHandleOwnership.TransferLocalRef, typeof(Java.Security.Cert.X509Certificate));
        }
    }

    /// <summary>
    /// Sealed, and all its useful members are static, so the handle constructor below is only used
    /// to wrap existing Java objects.
    /// </summary>
    [Register("com/flurry/sdk/ew", DoNotGenerateAcw = true)]
    public sealed class HttpClientFactory : Java.Lang.Object
    {
        /// <summary>
        /// Both static methods share this signature: one HttpParams argument and an HttpClient
        /// result.
        /// </summary>
        private const string FactorySignature = "(Lorg/apache/http/params/HttpParams;)Lorg/apache/http/client/HttpClient;";

        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each static method keeps its own cached ID, because the two Java methods have different
        /// names.
        /// </summary>
        private static IntPtr id_a_Lorg_apache_http_params_HttpParams_;
        private static IntPtr id_b_Lorg_apache_http_params_HttpParams_;

        /// <summary>
        /// Internal because only the runtime wraps existing Java instances of this class.
        /// </summary>
        internal HttpClientFactory(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/flurry/sdk/ew", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(HttpClientFactory); }
        }

        /// <summary>
        /// Calls the static Java method a through a cached static method ID, passing httpParams as
        /// its only argument.
        /// </summary>
        [Register("a", "(Lorg/apache/http/params/HttpParams;)Lorg/apache/http/client/HttpClient;", "")]
        public static Org.Apache.Http.Client.IHttpClient CreateClient(Org.Apache.Http.Params.IHttpParams httpParams)
        {
            if (id_a_Lorg_apache_http_params_HttpParams_ == IntPtr.Zero)
                id_a_Lorg_apache_http_params_HttpParams_ = JNIEnv.GetStaticMethodID(class_ref, "a", FactorySignature);

            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_a_Lorg_apache_http_params_HttpParams_, new JValue[] { new JValue(httpParams) });
            // The returned local reference goes to the wrapper, which takes ownership of it.
            return Java.Lang.Object.GetObject<Org.Apache.Http.Client.IHttpClient>(result, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Works the same as CreateClient except that it calls the Java method b.
        /// </summary>
        [Register("b", "(Lorg/apache/http/params/HttpParams;)Lorg/apache/http/client/HttpClient;", "")]
        public static Org.Apache.Http.Client.IHttpClient CreateSecondaryClient(Org.Apache.Http.Params.IHttpParams httpParams)
        {
            if (id_b_Lorg_apache_http_params_HttpParams_ == IntPtr.Zero)
                id_b_Lorg_apache_http_params_HttpParams_ = JNIEnv.GetStaticMethodID(class_ref, "b", FactorySignature);

            IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_b_Lorg_apache_http_params_HttpParams_, new JValue[] { new JValue(httpParams) });
            // As in CreateClient, ownership of the local reference passes to the returned wrapper.
            return Java.Lang.Object.GetObject<Org.Apache.Http.Client.IHttpClient>(result, JniHandleOwnership.TransferLocalRef);
        }
    }
}
