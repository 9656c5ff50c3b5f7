/*
 * Exposes a Java class's static DTS helpers to managed code by calling them through JNI. Each
 * method looks up and caches its Java method ID on first use, turns the managed arguments into JNI
 * references, calls the static method, and then releases the temporary references. Byte arrays are
 * copied into new Java arrays before the call and copied back afterwards, so the managed array
 * ends up holding whatever the Java side left in it. The class handle and all method IDs live in
 * static fields that every call shares.
 */
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Drm;
using System;

namespace Com.Google.Android.Exoplayer2.Audio
{
    [Register("com/google/android/exoplayer2/audio/DtsUtil", DoNotGenerateAcw = true)]
    public sealed class DtsUtil : Java.Lang.Object
    {
        /// <summary>
        /// FindClass fills this in through the ref parameter of class_ref, so the Java class is
        /// looked up once and the handle is reused by every later call.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Each method ID stays zero until the first call of its wrapper resolves it. The signature
        /// strings passed to GetStaticMethodID must exactly match the Java methods, or the lookup
        /// fails.
        /// </summary>
        static IntPtr id_getDtsFrameSize_arrayB;
        static IntPtr id_isSyncWord_I;
        static IntPtr id_parseDtsAudioSampleCount_arrayB;
        static IntPtr id_parseDtsAudioSampleCount_Ljava_nio_ByteBuffer_;
        static IntPtr id_parseDtsFormat;

        internal static IntPtr class_ref => JNIEnv.FindClass("com/google/android/exoplayer2/audio/DtsUtil", ref java_class_handle);

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => typeof(DtsUtil);

        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']"
        internal DtsUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']/method[@name='getDtsFrameSize' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register("getDtsFrameSize", "([B)I", "")]
        public static unsafe int GetDtsFrameSize(byte[] data)
        {
            if (id_getDtsFrameSize_arrayB == IntPtr.Zero)
                id_getDtsFrameSize_arrayB = JNIEnv.GetStaticMethodID(class_ref, "getDtsFrameSize", "([B)I");

            // The managed bytes are copied into a new Java byte array because the Java method can
            // only take a Java array. The finally block must release this local reference.
            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeData);
                return JNIEnv.CallStaticIntMethod(class_ref, id_getDtsFrameSize_arrayB, args);
            }
            finally
            {
                // The copy-back and the release run only when data was not null, so a null
                // argument skips both.
                if (data != null)
                {
                    // The copy-back has to come before DeleteLocalRef, because the handle is no
                    // longer valid after it. Doing it lets any change the Java method made to the
                    // array show up in the caller's managed array.
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']/method[@name='isSyncWord' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("isSyncWord", "(I)Z", "")]
        public static unsafe bool IsSyncWord(int word)
        {
            if (id_isSyncWord_I == IntPtr.Zero)
                id_isSyncWord_I = JNIEnv.GetStaticMethodID(class_ref, "isSyncWord", "(I)Z");

            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(word);
            return JNIEnv.CallStaticBooleanMethod(class_ref, id_isSyncWord_I, args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']/method[@name='parseDtsAudioSampleCount' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [Register("parseDtsAudioSampleCount", "([B)I", "")]
        public static unsafe int ParseDtsAudioSampleCount(byte[] data)
        {
            if (id_parseDtsAudioSampleCount_arrayB == IntPtr.Zero)
                id_parseDtsAudioSampleCount_arrayB = JNIEnv.GetStaticMethodID(class_ref, "parseDtsAudioSampleCount", "([B)I");

            IntPtr nativeData = JNIEnv.NewArray(data);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeData);
                return JNIEnv.CallStaticIntMethod(class_ref, id_parseDtsAudioSampleCount_arrayB, args);
            }
            finally
            {
                // This is the same copy-back and release as in GetDtsFrameSize, so the caller's
                // array matches the Java array after the call.
                if (data != null)
                {
                    JNIEnv.CopyArray(nativeData, data);
                    JNIEnv.DeleteLocalRef(nativeData);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']/method[@name='parseDtsAudioSampleCount' and count(parameter)=1 and parameter[1][@type='java.nio.ByteBuffer']]"
        [Register("parseDtsAudioSampleCount", "(Ljava/nio/ByteBuffer;)I", "")]
        public static unsafe int ParseDtsAudioSampleCount(Java.Nio.ByteBuffer buffer)
        {
            if (id_parseDtsAudioSampleCount_Ljava_nio_ByteBuffer_ == IntPtr.Zero)
                id_parseDtsAudioSampleCount_Ljava_nio_ByteBuffer_ = JNIEnv.GetStaticMethodID(class_ref, "parseDtsAudioSampleCount", "(Ljava/nio/ByteBuffer;)I");

            // The ByteBuffer wrapper is passed by its existing Java reference. Unlike the byte[]
            // overload, nothing is copied and nothing has to be released afterwards.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(buffer);
            return JNIEnv.CallStaticIntMethod(class_ref, id_parseDtsAudioSampleCount_Ljava_nio_ByteBuffer_, args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='DtsUtil']/method[@name='parseDtsFormat' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
        [Register("parseDtsFormat", "([BLjava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;", "")]
        public static unsafe Format ParseDtsFormat(byte[] frame, string trackId, string language, DrmInitData drmInitData)
        {
            if (id_parseDtsFormat == IntPtr.Zero)
                id_parseDtsFormat = JNIEnv.GetStaticMethodID(class_ref, "parseDtsFormat", "([BLjava/lang/String;Ljava/lang/String;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/Format;");

            // Three local references are created here. The array reference is released only when
            // frame is not null, but both string references are always released in the finally
            // block.
            IntPtr nativeFrame = JNIEnv.NewArray(frame);
            IntPtr nativeTrackId = JNIEnv.NewString(trackId);
            IntPtr nativeLanguage = JNIEnv.NewString(language);
            try
            {
                JValue* args = stackalloc JValue[4];
                args[0] = new JValue(nativeFrame);
                args[1] = new JValue(nativeTrackId);
                args[2] = new JValue(nativeLanguage);
                // The DRM data is already a Java object wrapper, so it is passed by its own
                // reference and leaves no local reference to clean up.
                args[3] = new JValue(drmInitData);
                IntPtr result = JNIEnv.CallStaticObjectMethod(class_ref, id_parseDtsFormat, args);
                // TransferLocalRef hands the returned local reference to the managed Format
                // wrapper, which then owns it, so no separate delete is needed.
                return Java.Lang.Object.GetObject<Format>(result, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (frame != null)
                {
                    JNIEnv.CopyArray(nativeFrame, frame);
                    JNIEnv.DeleteLocalRef(nativeFrame);
                }
                JNIEnv.DeleteLocalRef(nativeTrackId);
                JNIEnv.DeleteLocalRef(nativeLanguage);
            }
        }
    }
}
