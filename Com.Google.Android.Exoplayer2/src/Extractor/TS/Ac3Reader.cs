/*
 * Ac3Reader wraps a Java elementary-stream reader behind IElementaryStreamReader. Each method
 * resolves its JNI method ID once, caches it in a static field, passes its arguments as a stack
 * JValue array and invokes the Java method on Handle. One constructor takes a language string,
 * which has to be turned into a Java string for the call and freed afterwards. CreateTracks,
 * PacketStarted, Consume, PacketFinished and Seek go straight to the Java reader, which holds all
 * parsing state. The wrapper stores only its Handle and enforces no order among these calls.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS {
    /// <java-name>com/google/android/exoplayer2/extractor/ts/Ac3Reader</java-name>
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/Ac3Reader", DoNotGenerateAcw=true)]
    public sealed class Ac3Reader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader {
        /// <summary>
        /// Method ID of the Java no-argument constructor, filled lazily.
        /// </summary>
        static IntPtr id_ctor;
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public Ac3Reader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already bound, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // A runtime type other than Ac3Reader is created from that type with the signature
            // string, not from the cached constructor ID.
            if (GetType () != typeof (Ac3Reader)) {
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Handle is set between allocation and the Java constructor call, so this wrapper is
            // tied to the object before the constructor body runs.
            SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Method ID of the (String) constructor, cached apart from the no-argument one.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        [global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Ac3Reader (string language) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // NewString makes a local Java string reference from language; this method owns it and
            // must delete it once construction ends.
            IntPtr native_language = JNIEnv.NewString (language);
            // The try covers both creation paths, so the early return in the runtime-type branch
            // still reaches the finally.
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_language);
                if (GetType () != typeof (Ac3Reader)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }

                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                // Runs on success, early return and exception alike; deleting this local reference
                // does not touch any reference the Java reader keeps to the string.
                JNIEnv.DeleteLocalRef (native_language);
            }
        }

        static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
        /// <summary>
        /// The third Register argument names the handler in IElementaryStreamReaderInvoker, in the
        /// Core assembly, used when Java calls this interface method.
        /// </summary>
        [global::Android.Runtime.Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Core")]
        public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
        {
            if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
                id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
            JValue* __args = stackalloc JValue [1];
            // data is passed as a Java reference, so any change the Java reader makes to it is
            // visible through the same managed object afterwards.
            __args [0] = new JValue (data);
            JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
        }

        static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
        [global::Android.Runtime.Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "GetCreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Core")]
        public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator generator)
        {
            if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
                id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
            // Output and track ID generator travel together as two Java references, in the order
            // of the JNI signature.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (extractorOutput);
            __args [1] = new JValue (generator);
            JNIEnv.CallVoidMethod  (Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
        }

        static IntPtr id_packetFinished;
        [global::Android.Runtime.Register ("packetFinished", "()V", "GetPacketFinishedHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Core")]
        public void PacketFinished ()
        {
            if (id_packetFinished == IntPtr.Zero)
                id_packetFinished = JNIEnv.GetMethodID (class_ref, "packetFinished", "()V");
            // No arguments are marshalled; the call only marks the packet end on the Java side.
            JNIEnv.CallVoidMethod  (Handle, id_packetFinished);
        }

        static IntPtr id_packetStarted_JZ;
        [global::Android.Runtime.Register ("packetStarted", "(JZ)V", "GetPacketStarted_JZHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Core")]
        public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
        {
            if (id_packetStarted_JZ == IntPtr.Zero)
                id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
            // The long timestamp and the bool go in (JZ)V order, the bool marshalled as a JNI
            // boolean.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (pesTimeUs);
            __args [1] = new JValue (dataAlignmentIndicator);
            JNIEnv.CallVoidMethod  (Handle, id_packetStarted_JZ, __args);
        }

        /// <summary>
        /// This seek takes no arguments, unlike the two-long seek of the extractors.
        /// </summary>
        static IntPtr id_seek;
        [global::Android.Runtime.Register ("seek", "()V", "GetSeekHandler:Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReaderInvoker, Core")]
        public void Seek ()
        {
            if (id_seek == IntPtr.Zero)
                id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
            JNIEnv.CallVoidMethod  (Handle, id_seek);
        }

        /// <summary>
        /// Cached Java class reference that FindClass fills on the first class_ref read; all method
        /// IDs here are looked up against it.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/Ac3Reader", ref java_class_handle);
            }
        }

        /// <summary>
        /// Binds a wrapper to an existing Java reference; transfer tells whether the wrapper takes
        /// over that reference.
        /// </summary>
        internal Ac3Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
        /// managed type behind this wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (Ac3Reader); }
        }
    }
}
