/*
 * Lets managed code create, or receive, the Java exception that reports an audio format a
 * processor cannot handle. The public constructor builds the Java object in two JNI steps and
 * stores its handle, while the internal constructor wraps a Java exception that already exists.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Audio
{
    [Register("com/google/android/exoplayer2/audio/AudioProcessor$UnhandledFormatException", DoNotGenerateAcw = true)]
    public sealed class AudioProcessorUnhandledFormatException : Java.Lang.Exception
    {
        internal static IntPtr java_class_handle;

        static IntPtr id_ctor_III;

        /// <summary>
        /// The class is resolved on first use and cached in java_class_handle, which the
        /// constructor and the threshold overrides share.
        /// </summary>
        internal static IntPtr class_ref => JNIEnv.FindClass("com/google/android/exoplayer2/audio/AudioProcessor$UnhandledFormatException", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(AudioProcessorUnhandledFormatException);

        internal AudioProcessorUnhandledFormatException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioProcessor.UnhandledFormatException']"
        [Register(".ctor", "(III)V", "")]
        public unsafe AudioProcessorUnhandledFormatException(int sampleRateHz, int channelCount, int encoding) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor call starts out with no handle. If a handle is already set, the
            // Java object exists and must not be created a second time.
            if (Handle != IntPtr.Zero)
                return;

            // The three values go in as Java ints, in the order of the (III)V signature: sample
            // rate in Hz, channel count, then encoding.
            JValue* args = stackalloc JValue[3];
            args[0] = new JValue(sampleRateHz);
            args[1] = new JValue(channelCount);
            args[2] = new JValue(encoding);

            if (GetType() != typeof(AudioProcessorUnhandledFormatException))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(III)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(III)V", args);
                return;
            }

            if (id_ctor_III == IntPtr.Zero)
                id_ctor_III = JNIEnv.GetMethodID(class_ref, "<init>", "(III)V");

            // Creation happens in two steps. The handle from StartCreateInstance is attached to
            // this wrapper with TransferLocalRef before FinishCreateInstance runs, so the wrapper
            // owns the reference from that point on.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_III, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_III, args);
        }
    }
}
