/*
 * Ac3Extractor lets managed code drive a Java extractor object through IExtractor. Each method
 * looks up its JNI method ID once, keeps it in a static field, packs its arguments into a
 * stack-allocated JValue array and calls the Java method on this instance's Handle. The two
 * constructors create the Java object and take ownership of its reference as Handle, and the
 * static Factory getter reads the Java FACTORY field. Read passes back the Java int unchanged, for
 * comparison with InterfaceConsts. The Java extractor defines the call order of Init, Read, Seek
 * and Release, and this wrapper checks none of it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS {
    [Register ("com/google/android/exoplayer2/extractor/ts/Ac3Extractor", DoNotGenerateAcw=true)]
    public sealed class Ac3Extractor : Java.Lang.Object, IExtractor {
        /// <summary>
        /// Cached JNI ID of the static FACTORY field; zero means it has not been looked up yet, so
        /// the first Factory read fills it.
        /// </summary>
        static IntPtr FACTORY_jfieldId;

        [Register ("FACTORY")]
        public static IExtractorsFactory Factory {
            get {
                if (FACTORY_jfieldId == System.IntPtr.Zero)
                    FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
                // TransferLocalRef gives the local reference from GetStaticObjectField to the
                // returned wrapper, which releases it, so each read wraps the field's current
                // value rather than a cached object.
                return Java.Lang.Object.GetObject<IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor, filled on the first construction that
        /// needs it.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public Ac3Extractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means this wrapper is already bound to a Java instance, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a runtime type other than Ac3Extractor, the Java object is created from that
            // type using the signature string, bypassing the cached constructor ID.
            if (GetType () != typeof (Ac3Extractor)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
            // constructor; setting Handle between the two links this wrapper to the object before
            // the Java constructor runs.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Method ID of the Java constructor taking one long, signature (J)V, cached apart from the
        /// no-argument one.
        /// </summary>
        static IntPtr id_ctor_J;
        [Register (".ctor", "(J)V", "")]
        public unsafe Ac3Extractor (long firstSampleTimestampUs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The timestamp goes into a one-element stack JValue array; that memory lasts only for
            // this call, which covers both JNI creation steps.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (firstSampleTimestampUs);
            if (GetType () != typeof (Ac3Extractor)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(J)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(J)V", __args);
                return;
            }

            if (id_ctor_J == IntPtr.Zero)
                id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_J, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_J, __args);
        }

        /// <summary>
        /// Cached Java class reference that FindClass fills on the first class_ref read; every
        /// method ID and the FACTORY field ID are resolved against it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/Ac3Extractor", ref java_class_handle);
            }
        }

        /// <summary>
        /// Binds a wrapper to an existing Java reference; transfer says whether the wrapper takes
        /// ownership of that reference.
        /// </summary>
        internal Ac3Extractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Ac3Extractor); }
        }

        static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
        [Register ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetInit_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
        public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
        {
            if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
                id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
            JValue* __args = stackalloc JValue [1];
            // The JValue carries the Java reference of output, so the Java extractor receives the
            // same object the managed caller holds.
            __args [0] = new JValue (output);
            JNIEnv.CallVoidMethod  (Handle, id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
        }

        static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
        [Register ("read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I", "GetRead_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_Handler")]
        public unsafe int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition)
        {
            if (id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == IntPtr.Zero)
                id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (input);
            __args [1] = new JValue (seekPosition);
            // The result is one of InterfaceConsts: 0 to call Read again, -1 at end of input, 1
            // when the caller must seek to the position the Java side set in seekPosition.
            int __ret = JNIEnv.CallIntMethod  (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
            return __ret;
        }

        static IntPtr id_release;
        [Register ("release", "()V", "GetReleaseHandler")]
        public void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            // No arguments are marshalled; the call goes straight to the Java release on Handle.
            JNIEnv.CallVoidMethod  (Handle, id_release);
        }

        static IntPtr id_seek_JJ;
        [Register ("seek", "(JJ)V", "GetSeek_JJHandler")]
        public unsafe void Seek (long position, long timeUs)
        {
            if (id_seek_JJ == IntPtr.Zero)
                id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");
            // Both longs go in the order of the (JJ)V signature: position first, then timeUs.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (position);
            __args [1] = new JValue (timeUs);
            JNIEnv.CallVoidMethod  (Handle, id_seek_JJ, __args);
        }

        static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
        [Register ("sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z", "GetSniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Handler")]
        public unsafe bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input)
        {
            if (id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == IntPtr.Zero)
                id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNIEnv.GetMethodID (class_ref, "sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (input);
            // CallBooleanMethod turns the Java boolean result into a managed bool.
            bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
            return __ret;
        }

        /// <summary>
        /// Managed copies of the Java result codes, so callers can test Read's return value without
        /// a JNI call; each value must equal its Java constant.
        /// </summary>
        public static class InterfaceConsts {

            [Register ("RESULT_CONTINUE")]
            public const int ResultContinue = 0;

            [Register ("RESULT_END_OF_INPUT")]
            public const int ResultEndOfInput = -1;

            [Register ("RESULT_SEEK")]
            public const int ResultSeek = 1;

        }
    }
}
