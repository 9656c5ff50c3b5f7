/*
 * Wraps the Java StandaloneMediaClock behind IMediaClock, so .NET code can drive a playback
 * position that is started, stopped, reset and given playback parameters. Every member forwards to
 * the matching Java method over JNI on the instance handle. The clock's state lives on the Java
 * side, and this wrapper keeps nothing besides the handle. The Java class reference and each
 * method ID sit in static fields, looked up on first call and reused by all instances. Objects
 * coming back from Java are wrapped with GetObject, which takes ownership of the returned local
 * reference.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;

namespace Com.Google.Android.Exoplayer2.Util
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']"
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/util/StandaloneMediaClock", DoNotGenerateAcw=true)]
    public sealed class StandaloneMediaClock : global::Java.Lang.Object, IMediaClock {
        /// <summary>
        /// Cached JNI class reference, filled by FindClass the first time class_ref is read.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/util/StandaloneMediaClock", ref java_class_handle);
            }
        }

        /// <summary>
        /// Reports the Java class and .NET type this wrapper binds to the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (StandaloneMediaClock); }
        }

        /// <summary>
        /// Wraps a Java clock that already exists and is handed over by the runtime; transfer
        /// decides who owns javaReference.
        /// </summary>
        internal StandaloneMediaClock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the constructor that takes a Clock, resolved on the first construction of
        /// this exact type.
        /// </summary>
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_util_Clock_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/constructor[@name='StandaloneMediaClock' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.util.Clock']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/util/Clock;)V", "")]
        public unsafe StandaloneMediaClock (global::Com.Google.Android.Exoplayer2.Util.IClock clock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // Stops when a Java peer is already attached, so that a second Java clock is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [1];
            // The clock is cast to IJavaObject so the JValue carries its existing Java handle.
            // Unlike the stream wrapper, no temporary local reference is made here, so there is
            // nothing to delete afterwards.
            __args [0] = new JValue ((IJavaObject) clock);
            // A runtime type other than this class is created from that type by signature;
            // otherwise the cached constructor ID is used.
            if (GetType () != typeof (StandaloneMediaClock)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/util/Clock;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/util/Clock;)V", __args);
                return;
            }

            if (id_ctor_Lcom_google_android_exoplayer2_util_Clock_ == IntPtr.Zero)
                id_ctor_Lcom_google_android_exoplayer2_util_Clock_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/util/Clock;)V");
            // The Java object is allocated and constructed in two steps. The wrapper takes
            // ownership of the new local reference before the Java constructor runs.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_util_Clock_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_util_Clock_, __args);
        }

        static IntPtr id_getPlaybackParameters;
        public global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='getPlaybackParameters' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
            get {
                // Each read asks the Java clock for its current parameters. The method ID is
                // resolved on first use, and the returned reference is wrapped by GetObject with
                // ownership transferred.
                if (id_getPlaybackParameters == IntPtr.Zero)
                    id_getPlaybackParameters = JNIEnv.GetMethodID (class_ref, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;");

                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod  (Handle, id_getPlaybackParameters), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_getPositionUs;
        public long PositionUs {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='getPositionUs' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPositionUs", "()J", "GetGetPositionUsHandler")]
            get {
                // Each read calls Java getPositionUs, so the value reflects the Java clock at the
                // moment of the call. A Java long maps directly to a C# long with no conversion.
                if (id_getPositionUs == IntPtr.Zero)
                    id_getPositionUs = JNIEnv.GetMethodID (class_ref, "getPositionUs", "()J");

                return JNIEnv.CallLongMethod (Handle, id_getPositionUs);
            }
        }

        static IntPtr id_resetPosition_J;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='resetPosition' and count(parameter)=1 and parameter[1][@type='long']]"
        [global::Android.Runtime.Register ("resetPosition", "(J)V", "")]
        public unsafe void ResetPosition (long positionUs)
        {
            // ResetPosition sends positionUs to Java resetPosition as a Java long. Nothing here
            // checks the value, so negative or very large numbers pass through unchanged.
            if (id_resetPosition_J == IntPtr.Zero)
                id_resetPosition_J = JNIEnv.GetMethodID (class_ref, "resetPosition", "(J)V");

            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (positionUs);
            JNIEnv.CallVoidMethod  (Handle, id_resetPosition_J, __args);
        }

        static IntPtr id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='setPlaybackParameters' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
        [global::Android.Runtime.Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)Lcom/google/android/exoplayer2/PlaybackParameters;", "")]
        public unsafe global::Com.Google.Android.Exoplayer2.PlaybackParameters SetPlaybackParameters (global::Com.Google.Android.Exoplayer2.PlaybackParameters playbackParameters)
        {
            // SetPlaybackParameters returns the object the Java method hands back rather than the
            // argument itself. That object is wrapped through GetObject, which owns the returned
            // local reference.
            if (id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == IntPtr.Zero)
                id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNIEnv.GetMethodID (class_ref, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)Lcom/google/android/exoplayer2/PlaybackParameters;");
            JValue* __args = stackalloc JValue [1];
            // Cast to IJavaObject so the JValue carries the parameters' Java handle.
            __args [0] = new JValue ((IJavaObject) playbackParameters);
            global::Com.Google.Android.Exoplayer2.PlaybackParameters __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod  (Handle, id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static IntPtr id_start;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='start' and count(parameter)=0]"
        [global::Android.Runtime.Register ("start", "()V", "")]
        public void Start ()
        {
            // Start resolves its method ID on first use and calls the no-argument Java method on
            // this clock's handle; whether the clock is running is tracked only on the Java side.
            if (id_start == IntPtr.Zero)
                id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");

            JNIEnv.CallVoidMethod  (Handle, id_start);
        }

        static IntPtr id_stop;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='StandaloneMediaClock']/method[@name='stop' and count(parameter)=0]"
        [global::Android.Runtime.Register ("stop", "()V", "")]
        public void Stop ()
        {
            // Stop caches its own method ID separately from Start, so calling Stop before Start
            // still resolves the correct method.
            if (id_stop == IntPtr.Zero)
                id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");

            JNIEnv.CallVoidMethod  (Handle, id_stop);
        }
    }
}
