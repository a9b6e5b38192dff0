/*
 * Lets managed code drive a Java playback service through JNI, and lets Java call back into C#
 * overrides of the same members. Each instance method looks up its JNI method ID once and caches
 * it in a static field. It then calls Java virtually for the exact bound type, or non-virtually on
 * the bound class for a managed subclass. Each overridable member also has a lazily built, cached
 * delegate and a static n_ entry point, which Java reaches through the handler named in the
 * member's Register attribute; the entry point finds the managed peer for the Java this and
 * invokes the virtual member. Two nested types wrap a two-flag event object and a Java enum whose
 * constants are read from static Java fields.
 */
using System;
using Android.Media;
using Android.Runtime;
using Velmenix.Android.UI.App;


namespace Velmenix.Android.UI.Templates.Radio
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Android callable
    /// wrapper is emitted for it, because the Java class already exists in the bound library.
    /// </summary>
    [Register ("velmenix/android/ui/templates/radio/RadioService", DoNotGenerateAcw=true)]
    public class RadioService: VelmenixBaseService, MediaPlayer.IOnPreparedListener, MediaPlayer.IOnErrorListener, AudioManager.IOnAudioFocusChangeListener, MediaPlayer.IOnBufferingUpdateListener
    {
        /// <summary>
        /// The action strings are compile-time constants registered under the Java field names, so
        /// comparing an intent action with them needs no JNI call.
        /// </summary>
        [Register("ACTION_DELETE")]
        public const string ActionDelete = "kom.action.DELETE";
        [Register("ACTION_PLAY")]
        public const string ActionPlay = "kom.action.PLAY";
        [Register("ACTION_STOP")]
        public const string ActionStop = "kom.action.STOP";

        /// <summary>
        /// Global class reference that JNIEnv.FindClass fills on the first use of class_ref and
        /// returns on later uses.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every id_ field starts as IntPtr.Zero, meaning not yet resolved, and is looked up once
        /// by the first call that needs it.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// Every cb_ field holds a callback delegate built on first request and kept in a static
        /// field, so a live delegate exists for as long as Java may call it.
        /// </summary>
        private static Delegate cb_isPlaying;
        private static IntPtr id_isPlaying;
        private static Delegate cb_getMediaPlayer;
        private static IntPtr id_getMediaPlayer;
        private static Delegate cb_getMusicDuration;
        private static IntPtr id_getMusicDuration;
        private static Delegate cb_onAudioFocusChange_I;
        private static IntPtr id_onAudioFocusChange_I;
        private static Delegate cb_onBufferingUpdate_Landroid_media_MediaPlayer_I;
        private static IntPtr id_onBufferingUpdate_Landroid_media_MediaPlayer_I;
        private static Delegate cb_onError_Landroid_media_MediaPlayer_II;
        private static IntPtr id_onError_Landroid_media_MediaPlayer_II;
        private static Delegate cb_onPrepared_Landroid_media_MediaPlayer_;
        private static IntPtr id_onPrepared_Landroid_media_MediaPlayer_;
        private static Delegate cb_pauseMusic;
        private static IntPtr id_pauseMusic;
        private static Delegate cb_produceAnswer;
        private static IntPtr id_produceAnswer;
        private static Delegate cb_setBufferPosition_I;
        private static IntPtr id_setBufferPosition_I;
        /// <summary>
        /// setSong is static and only called from C# into Java, so it has a method ID but no
        /// callback delegate.
        /// </summary>
        private static IntPtr id_setSong_Ljava_lang_String_;
        private static Delegate cb_startMusic;
        private static IntPtr id_startMusic;

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected RadioService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base leaves Handle empty, so the body can create the Java
        /// object itself.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public RadioService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when construction began on the Java side and is activating
            // this managed peer, so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass has its own Java peer class, so creation goes by managed type
            // rather than through the base class reference.
            if (GetType() != typeof(RadioService))
            {
                // StartCreateInstance allocates the object and returns a local reference that
                // SetHandle takes over; FinishCreateInstance then runs the constructor, so Handle
                // is already set while the Java constructor runs.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // For the exact type, the cached no-argument constructor ID on the bound class is
            // used.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        /// <summary>
        /// FindClass resolves the class on the first call and stores it in java_class_handle
        /// through the ref argument; later calls return the stored reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("velmenix/android/ui/templates/radio/RadioService", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the bound type; each instance wrapper compares
        /// GetType() with ThresholdType to choose between a virtual and a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RadioService); }
        }

        /// <summary>
        /// Connector named in the Register attribute of IsPlaying, used when a managed subclass's
        /// Java peer registers its native methods; the delegate is created only on the first
        /// request.
        /// </summary>
        private static Delegate GetIsPlayingHandler()
        {
            if (cb_isPlaying == null)
                cb_isPlaying = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsPlaying));
            return cb_isPlaying;
        }

        /// <summary>
        /// Java's entry point: DoNotTransfer leaves the this reference owned by the JNI frame, and
        /// the call goes through the virtual property, so a managed override runs.
        /// </summary>
        private static bool n_IsPlaying(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.IsPlaying;
        }

        /// <summary>
        /// Virtual so a managed subclass can override it; Java calls then reach that override
        /// through n_IsPlaying.
        /// </summary>
        public virtual bool IsPlaying
        {
            [Register("isPlaying", "()Z", "GetIsPlayingHandler")]
            get
            {
                // Resolved against class_ref, so the ID names the bound class's method even when
                // this is a subclass instance.
                if (id_isPlaying == IntPtr.Zero)
                    id_isPlaying = JNIEnv.GetMethodID(class_ref, "isPlaying", "()Z");

                // A virtual call is enough for the exact type. For a subclass whose override calls
                // base, a virtual call would dispatch in Java back to the override and recurse, so
                // the Java implementation on ThresholdClass is called non-virtually instead.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallBooleanMethod(Handle, id_isPlaying);
                return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isPlaying", "()Z"));
            }
        }

        private static Delegate GetGetMediaPlayerHandler()
        {
            if (cb_getMediaPlayer == null)
                cb_getMediaPlayer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetMediaPlayer));
            return cb_getMediaPlayer;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the player, which JNI returns to
        /// the Java caller.
        /// </summary>
        private static IntPtr n_GetMediaPlayer(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(service.MediaPlayer);
        }

        /// <summary>
        /// Builds a MediaPlayer wrapper from the reference Java returns each time the property is
        /// read.
        /// </summary>
        public virtual MediaPlayer MediaPlayer
        {
            [Register("getMediaPlayer", "()Landroid/media/MediaPlayer;", "GetGetMediaPlayerHandler")]
            get
            {
                if (id_getMediaPlayer == IntPtr.Zero)
                    id_getMediaPlayer = JNIEnv.GetMethodID(class_ref, "getMediaPlayer", "()Landroid/media/MediaPlayer;");

                // TransferLocalRef lets the wrapper take over the local reference that
                // CallObjectMethod returned.
                if (GetType() == ThresholdType)
                    return Java.Lang.Object.GetObject<MediaPlayer>(JNIEnv.CallObjectMethod(Handle, id_getMediaPlayer), JniHandleOwnership.TransferLocalRef);
                return Java.Lang.Object.GetObject<MediaPlayer>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMediaPlayer", "()Landroid/media/MediaPlayer;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetMusicDurationHandler()
        {
            if (cb_getMusicDuration == null)
                cb_getMusicDuration = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetMusicDuration));
            return cb_getMusicDuration;
        }

        private static int n_GetMusicDuration(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.MusicDuration;
        }

        /// <summary>
        /// Returns whatever int the Java getMusicDuration yields; no unit conversion or range check
        /// is applied on this side.
        /// </summary>
        public virtual int MusicDuration
        {
            [Register("getMusicDuration", "()I", "GetGetMusicDurationHandler")]
            get
            {
                if (id_getMusicDuration == IntPtr.Zero)
                    id_getMusicDuration = JNIEnv.GetMethodID(class_ref, "getMusicDuration", "()I");

                if (GetType() == ThresholdType)
                    return JNIEnv.CallIntMethod(Handle, id_getMusicDuration);
                return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getMusicDuration", "()I"));
            }
        }

        private static Delegate GetOnAudioFocusChange_IHandler()
        {
            if (cb_onAudioFocusChange_I == null)
                cb_onAudioFocusChange_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnAudioFocusChange_I));
            return cb_onAudioFocusChange_I;
        }

        /// <summary>
        /// The raw int is cast straight to AudioFocus, so any value Java sends arrives in
        /// OnAudioFocusChange as that number, whether or not it names a member.
        /// </summary>
        private static void n_OnAudioFocusChange_I(IntPtr jnienv, IntPtr native__this, int native_p0)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            AudioFocus focusChange = (AudioFocus) native_p0;
            service.OnAudioFocusChange(focusChange);
        }

        /// <summary>
        /// Implements AudioManager.IOnAudioFocusChangeListener; the enum is turned back into its
        /// int value for the Java call.
        /// </summary>
        [Register("onAudioFocusChange", "(I)V", "GetOnAudioFocusChange_IHandler")]
        public virtual void OnAudioFocusChange([GeneratedEnum] AudioFocus p0)
        {
            if (id_onAudioFocusChange_I == IntPtr.Zero)
                id_onAudioFocusChange_I = JNIEnv.GetMethodID(class_ref, "onAudioFocusChange", "(I)V");

            JValue[] args = new JValue[] { new JValue((int) p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onAudioFocusChange_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onAudioFocusChange", "(I)V"), args);
        }

        /// <summary>
        /// Same lazy pattern as the other connectors; the delegate's parameters follow JNI order:
        /// environment, this, player reference, then the int.
        /// </summary>
        private static Delegate GetOnBufferingUpdate_Landroid_media_MediaPlayer_IHandler()
        {
            if (cb_onBufferingUpdate_Landroid_media_MediaPlayer_I == null)
                cb_onBufferingUpdate_Landroid_media_MediaPlayer_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_OnBufferingUpdate_Landroid_media_MediaPlayer_I));
            return cb_onBufferingUpdate_Landroid_media_MediaPlayer_I;
        }

        /// <summary>
        /// Both the service and the player arrive as references owned by the JNI frame, so both are
        /// wrapped with DoNotTransfer; p1 passes through as a plain int.
        /// </summary>
        private static void n_OnBufferingUpdate_Landroid_media_MediaPlayer_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MediaPlayer player = Java.Lang.Object.GetObject<MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnBufferingUpdate(player, p1);
        }

        [Register("onBufferingUpdate", "(Landroid/media/MediaPlayer;I)V", "GetOnBufferingUpdate_Landroid_media_MediaPlayer_IHandler")]
        public virtual void OnBufferingUpdate(MediaPlayer p0, int p1)
        {
            if (id_onBufferingUpdate_Landroid_media_MediaPlayer_I == IntPtr.Zero)
                id_onBufferingUpdate_Landroid_media_MediaPlayer_I = JNIEnv.GetMethodID(class_ref, "onBufferingUpdate", "(Landroid/media/MediaPlayer;I)V");

            // JValue(p0) wraps the player's handle, so for example OnBufferingUpdate(player, 40)
            // reaches Java as onBufferingUpdate with the same player object and 40.
            JValue[] args = new JValue[] { new JValue(p0), new JValue(p1) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onBufferingUpdate_Landroid_media_MediaPlayer_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onBufferingUpdate", "(Landroid/media/MediaPlayer;I)V"), args);
        }

        /// <summary>
        /// The Func's bool result becomes the boolean that Java receives from its native onError.
        /// </summary>
        private static Delegate GetOnError_Landroid_media_MediaPlayer_IIHandler()
        {
            if (cb_onError_Landroid_media_MediaPlayer_II == null)
                cb_onError_Landroid_media_MediaPlayer_II = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, bool>(n_OnError_Landroid_media_MediaPlayer_II));
            return cb_onError_Landroid_media_MediaPlayer_II;
        }

        /// <summary>
        /// Only the second argument is cast to MediaError; the extra code p2 stays a plain int.
        /// </summary>
        private static bool n_OnError_Landroid_media_MediaPlayer_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MediaPlayer player = Java.Lang.Object.GetObject<MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
            MediaError what = (MediaError) native_p1;
            return service.OnError(player, what, p2);
        }

        /// <summary>
        /// Implements MediaPlayer.IOnErrorListener; the bool from the Java implementation is
        /// returned unchanged, and it also becomes MediaPlayer's answer when Java calls through
        /// n_OnError.
        /// </summary>
        [Register("onError", "(Landroid/media/MediaPlayer;II)Z", "GetOnError_Landroid_media_MediaPlayer_IIHandler")]
        public virtual bool OnError(MediaPlayer p0, [GeneratedEnum] MediaError p1, int p2)
        {
            if (id_onError_Landroid_media_MediaPlayer_II == IntPtr.Zero)
                id_onError_Landroid_media_MediaPlayer_II = JNIEnv.GetMethodID(class_ref, "onError", "(Landroid/media/MediaPlayer;II)Z");

            // Argument order must match the (MediaPlayer, int, int) signature, with the enum sent
            // as its int value.
            JValue[] args = new JValue[] { new JValue(p0), new JValue((int) p1), new JValue(p2) };
            bool handled;
            if (GetType() == ThresholdType)
                handled = JNIEnv.CallBooleanMethod(Handle, id_onError_Landroid_media_MediaPlayer_II, args);
            else
                handled = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onError", "(Landroid/media/MediaPlayer;II)Z"), args);
            return handled;
        }

        private static Delegate GetOnPrepared_Landroid_media_MediaPlayer_Handler()
        {
            if (cb_onPrepared_Landroid_media_MediaPlayer_ == null)
                cb_onPrepared_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPrepared_Landroid_media_MediaPlayer_));
            return cb_onPrepared_Landroid_media_MediaPlayer_;
        }

        private static void n_OnPrepared_Landroid_media_MediaPlayer_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            MediaPlayer player = Java.Lang.Object.GetObject<MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
            service.OnPrepared(player);
        }

        /// <summary>
        /// Implements MediaPlayer.IOnPreparedListener, which MediaPlayer calls when asynchronous
        /// preparation completes; the player is passed on to Java unchanged.
        /// </summary>
        [Register("onPrepared", "(Landroid/media/MediaPlayer;)V", "GetOnPrepared_Landroid_media_MediaPlayer_Handler")]
        public virtual void OnPrepared(MediaPlayer p0)
        {
            if (id_onPrepared_Landroid_media_MediaPlayer_ == IntPtr.Zero)
                id_onPrepared_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID(class_ref, "onPrepared", "(Landroid/media/MediaPlayer;)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_onPrepared_Landroid_media_MediaPlayer_, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrepared", "(Landroid/media/MediaPlayer;)V"), args);
        }

        private static Delegate GetPauseMusicHandler()
        {
            if (cb_pauseMusic == null)
                cb_pauseMusic = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_PauseMusic));
            return cb_pauseMusic;
        }

        private static void n_PauseMusic(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.PauseMusic();
        }

        /// <summary>
        /// No arguments, so neither call path builds a JValue array.
        /// </summary>
        [Register("pauseMusic", "()V", "GetPauseMusicHandler")]
        public virtual void PauseMusic()
        {
            if (id_pauseMusic == IntPtr.Zero)
                id_pauseMusic = JNIEnv.GetMethodID(class_ref, "pauseMusic", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_pauseMusic);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pauseMusic", "()V"));
        }

        private static Delegate GetProduceAnswerHandler()
        {
            if (cb_produceAnswer == null)
                cb_produceAnswer = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_ProduceAnswer));
            return cb_produceAnswer;
        }

        /// <summary>
        /// Java receives a new local reference to the event's Java object, taken from the managed
        /// result.
        /// </summary>
        private static IntPtr n_ProduceAnswer(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(service.ProduceAnswer());
        }

        [Register("produceAnswer", "()Lvelmenix/android/ui/templates/radio/RadioService$RadioSwitchEvent;", "GetProduceAnswerHandler")]
        public virtual RadioService.RadioSwitchEvent ProduceAnswer()
        {
            if (id_produceAnswer == IntPtr.Zero)
                id_produceAnswer = JNIEnv.GetMethodID(class_ref, "produceAnswer", "()Lvelmenix/android/ui/templates/radio/RadioService$RadioSwitchEvent;");

            // The returned local reference is wrapped as RadioSwitchEvent, which takes it over.
            if (GetType() == ThresholdType)
                return Java.Lang.Object.GetObject<RadioService.RadioSwitchEvent>(JNIEnv.CallObjectMethod(Handle, id_produceAnswer), JniHandleOwnership.TransferLocalRef);
            return Java.Lang.Object.GetObject<RadioService.RadioSwitchEvent>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "produceAnswer", "()Lvelmenix/android/ui/templates/radio/RadioService$RadioSwitchEvent;")), JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetSetBufferPosition_IHandler()
        {
            if (cb_setBufferPosition_I == null)
                cb_setBufferPosition_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_SetBufferPosition_I));
            return cb_setBufferPosition_I;
        }

        /// <summary>
        /// Reached from Java even though the member is protected in C#, because native dispatch
        /// does not check C# access.
        /// </summary>
        private static void n_SetBufferPosition_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.SetBufferPosition(p0);
        }

        /// <summary>
        /// Protected, so only subclasses can call or override it; the int goes to Java unchanged.
        /// </summary>
        [Register("setBufferPosition", "(I)V", "GetSetBufferPosition_IHandler")]
        protected virtual void SetBufferPosition(int p0)
        {
            if (id_setBufferPosition_I == IntPtr.Zero)
                id_setBufferPosition_I = JNIEnv.GetMethodID(class_ref, "setBufferPosition", "(I)V");

            JValue[] args = new JValue[] { new JValue(p0) };
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_setBufferPosition_I, args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBufferPosition", "(I)V"), args);
        }

        /// <summary>
        /// Static: it is called on class_ref with no instance, so there is no virtual or
        /// non-virtual choice and no callback connector.
        /// </summary>
        [Register("setSong", "(Ljava/lang/String;)V", "")]
        public static void SetSong(string p0)
        {
            if (id_setSong_Ljava_lang_String_ == IntPtr.Zero)
                id_setSong_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "setSong", "(Ljava/lang/String;)V");

            // NewString creates the Java string as a local reference; it is deleted right after
            // the call, so repeated calls do not accumulate local references.
            IntPtr song = JNIEnv.NewString(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_setSong_Ljava_lang_String_, new JValue[] { new JValue(song) });
            JNIEnv.DeleteLocalRef(song);
        }

        private static Delegate GetStartMusicHandler()
        {
            if (cb_startMusic == null)
                cb_startMusic = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartMusic));
            return cb_startMusic;
        }

        private static void n_StartMusic(IntPtr jnienv, IntPtr native__this)
        {
            RadioService service = Java.Lang.Object.GetObject<RadioService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.StartMusic();
        }

        [Register("startMusic", "()V", "GetStartMusicHandler")]
        public virtual void StartMusic()
        {
            if (id_startMusic == IntPtr.Zero)
                id_startMusic = JNIEnv.GetMethodID(class_ref, "startMusic", "()V");

            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_startMusic);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startMusic", "()V"));
        }

        /// <summary>
        /// Wraps a Java object that carries two flags. It is sealed, so its getters always call
        /// Java virtually and it needs no callback handlers.
        /// </summary>
        [Register ("velmenix/android/ui/templates/radio/RadioService$RadioSwitchEvent", DoNotGenerateAcw=true)]
        public sealed class RadioSwitchEvent: Java.Lang.Object
        {
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor_ZZ;
            private static IntPtr id_isPlayButPause;
            private static IntPtr id_isRadioPlay;

            /// <summary>
            /// Used when an existing Java reference, such as the one ProduceAnswer returns, is
            /// wrapped.
            /// </summary>
            internal RadioSwitchEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// p0 and p1 go to the Java (ZZ)V constructor in that order; new RadioSwitchEvent(true,
            /// false) builds args {true, false}.
            /// </summary>
            [Register(".ctor", "(ZZ)V", "")]
            public RadioSwitchEvent(bool p0, bool p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The same arguments array is passed to both steps of creation, so the allocation
                // and the constructor see identical values.
                JValue[] args = new JValue[] { new JValue(p0), new JValue(p1) };
                if (GetType() != typeof(RadioService.RadioSwitchEvent))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "(ZZ)V", args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(ZZ)V", args);
                    return;
                }

                // Constructor ID is resolved once against the nested class's own class_ref, not
                // the outer service's.
                if (id_ctor_ZZ == IntPtr.Zero)
                    id_ctor_ZZ = JNIEnv.GetMethodID(class_ref, "<init>", "(ZZ)V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_ZZ, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_ZZ, args);
            }

            /// <summary>
            /// Separate cache from the outer class's java_class_handle, because this is a different
            /// Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("velmenix/android/ui/templates/radio/RadioService$RadioSwitchEvent", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(RadioService.RadioSwitchEvent); }
            }

            /// <summary>
            /// Each read asks the Java object, so the value reflects its current state; only the
            /// method ID is cached on the C# side.
            /// </summary>
            public bool IsPlayButPause
            {
                [Register("isPlayButPause", "()Z", "GetIsPlayButPauseHandler")]
                get
                {
                    if (id_isPlayButPause == IntPtr.Zero)
                        id_isPlayButPause = JNIEnv.GetMethodID(class_ref, "isPlayButPause", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, id_isPlayButPause);
                }
            }

            public bool IsRadioPlay
            {
                [Register("isRadioPlay", "()Z", "GetIsRadioPlayHandler")]
                get
                {
                    if (id_isRadioPlay == IntPtr.Zero)
                        id_isRadioPlay = JNIEnv.GetMethodID(class_ref, "isRadioPlay", "()Z");
                    return JNIEnv.CallBooleanMethod(Handle, id_isRadioPlay);
                }
            }
        }

        /// <summary>
        /// Wraps a Java enum: its constants are Java objects fetched through static fields, not
        /// members of a C# enum.
        /// </summary>
        [Register ("velmenix/android/ui/templates/radio/RadioService$State", DoNotGenerateAcw=true)]
        public sealed class State: Java.Lang.Enum
        {
            /// <summary>
            /// JNI type signature shared by all five constant fields, used when looking up their
            /// field IDs.
            /// </summary>
            private const string StateSignature = "Lvelmenix/android/ui/templates/radio/RadioService$State;";

            private static IntPtr Paused_jfieldId;
            private static IntPtr Playing_jfieldId;
            private static IntPtr Preparing_jfieldId;
            private static IntPtr Retrieving_jfieldId;
            private static IntPtr Stopped_jfieldId;
            internal static IntPtr java_class_handle;

            internal State(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Resolves the field ID once through the ref parameter, then reads the static field on
            /// every call and wraps the returned local reference, so callers get the object
            /// currently stored in the Java field.
            /// </summary>
            private static RadioService.State GetField(ref IntPtr fieldId, string name)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, name, StateSignature);
                IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                return Java.Lang.Object.GetObject<RadioService.State>(handle, JniHandleOwnership.TransferLocalRef);
            }

            private static void SetField(ref IntPtr fieldId, string name, RadioService.State value)
            {
                if (fieldId == IntPtr.Zero)
                    fieldId = JNIEnv.GetStaticFieldID(class_ref, name, StateSignature);
                // The local reference from ToLocalJniHandle is needed only for the store, so it is
                // deleted right after it.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, fieldId, handle);
                JNIEnv.DeleteLocalRef(handle);
            }

            /// <summary>
            /// Each constant property pairs its own field-ID slot with the Java field name; the
            /// name is looked up by string, so it must match the Java constant exactly.
            /// </summary>
            [Register("Paused")]
            public static RadioService.State Paused
            {
                get { return GetField(ref Paused_jfieldId, "Paused"); }
                set { SetField(ref Paused_jfieldId, "Paused", value); }
            }

            [Register("Playing")]
            public static RadioService.State Playing
            {
                get { return GetField(ref Playing_jfieldId, "Playing"); }
                set { SetField(ref Playing_jfieldId, "Playing", value); }
            }

            [Register("Preparing")]
            public static RadioService.State Preparing
            {
                get { return GetField(ref Preparing_jfieldId, "Preparing"); }
                set { SetField(ref Preparing_jfieldId, "Preparing", value); }
            }

            [Register("Retrieving")]
            public static RadioService.State Retrieving
            {
                get { return GetField(ref Retrieving_jfieldId, "Retrieving"); }
                set { SetField(ref Retrieving_jfieldId, "Retrieving", value); }
            }

            [Register("Stopped")]
            public static RadioService.State Stopped
            {
                get { return GetField(ref Stopped_jfieldId, "Stopped"); }
                set { SetField(ref Stopped_jfieldId, "Stopped", value); }
            }

            /// <summary>
            /// Resolves the enum's own Java class, cached in this nested type's java_class_handle.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return JNIEnv.FindClass("velmenix/android/ui/templates/radio/RadioService$State", ref java_class_handle); }
            }

            /// <summary>
            /// Threshold members let the Java.Lang.Enum base treat this class as the bound type for
            /// dispatch.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(RadioService.State); }
            }
        }
    }

}
