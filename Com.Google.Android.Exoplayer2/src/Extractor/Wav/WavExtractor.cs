/*
 * WavExtractor exposes a Java extractor to managed code as IExtractor. Each call fetches its JNI
 * method ID on first use, stores it in a static field, builds a stack JValue array for its
 * arguments and invokes the Java method on Handle. A single no-argument constructor creates the
 * Java object, and the static Factory getter returns the Java FACTORY field wrapped as
 * IExtractorsFactory. Read hands back the Java int as is, to be compared with InterfaceConsts. Any
 * order required among Init, Read, Seek and Release is the Java extractor's, since none is checked
 * here.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.Wav {
    [Register ("com/google/android/exoplayer2/extractor/wav/WavExtractor", DoNotGenerateAcw=true)]
    public sealed class WavExtractor : Java.Lang.Object, IExtractor {
        /// <summary>
        /// Cached ID of the static FACTORY field, zero until the first Factory read looks it up.
        /// </summary>
        static IntPtr FACTORY_jfieldId;

        [Register ("FACTORY")]
        public static IExtractorsFactory Factory {
            get {
                if (FACTORY_jfieldId == System.IntPtr.Zero)
                    FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
                // Ownership of the local reference moves to the returned wrapper, and the field is
                // read anew on every call, so no factory object is cached here.
                return Java.Lang.Object.GetObject<IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor, resolved once.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public WavExtractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance already backs this wrapper, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A runtime type other than WavExtractor is created from that type using the signature
            // string.
            if (GetType () != typeof (WavExtractor)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Handle is set after allocation and before FinishCreateInstance runs the Java
            // constructor, linking the wrapper to the object first.
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Java class reference cached by FindClass on the first class_ref read and used for every
        /// ID lookup in this class.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/wav/WavExtractor", ref java_class_handle);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        internal WavExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
        /// managed type this wrapper represents.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (WavExtractor); }
        }

        static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
        [Register ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "GetInit_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Handler")]
        public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
        {
            if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
                id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
            JValue* __args = stackalloc JValue [1];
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
            // The Java int comes back unchanged: 0 to continue, -1 at end of input, 1 when the
            // caller must seek to the position set in seekPosition.
            int __ret = JNIEnv.CallIntMethod  (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
            return __ret;
        }

        static IntPtr id_release;
        [Register ("release", "()V", "GetReleaseHandler")]
        public void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_release);
        }

        static IntPtr id_seek_JJ;
        [Register ("seek", "(JJ)V", "GetSeek_JJHandler")]
        public unsafe void Seek (long position, long timeUs)
        {
            if (id_seek_JJ == IntPtr.Zero)
                id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");
            // Both longs are passed in (JJ)V order, position before timeUs.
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
            // The Java boolean result comes back as a managed bool.
            bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
            return __ret;
        }

        /// <summary>
        /// Managed copies of the Java result codes for testing Read's return value without JNI;
        /// each must equal its Java constant.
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
