/*
 * Wraps a Java DtsReader object through JNI so that managed code can use it as an elementary
 * stream reader. The constructor creates the Java instance from a language string and stores its
 * handle. Each other method follows the same steps: it looks up its Java method ID once and caches
 * it in a static field. It then packs its arguments into a stack-allocated JValue array and calls
 * the Java method on that handle. class_ref resolves the Java class once, caches it in
 * java_class_handle, and shares it across all instances.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	[Register ("com/google/android/exoplayer2/extractor/ts/DtsReader", DoNotGenerateAcw=true)]
	public sealed class DtsReader : Java.Lang.Object, IElementaryStreamReader
	{

		/// <summary>
		/// Zero until class_ref is first read, after which JNIEnv.FindClass has filled it and later
		/// reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/DtsReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which Java class and which managed type this binding
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DtsReader); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		internal DtsReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on first construction and reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DtsReader (string language) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object is already bound, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The language string becomes a Java local reference, and the finally block deletes it
			// whether or not creation throws.
			IntPtr native_language = JNIEnv.NewString (language);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_language);
				if (GetType () != typeof (DtsReader)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Allocates the Java object and runs its constructor. TransferLocalRef hands the
				// returned local reference to this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
			}
		}

		/// <summary>
		/// Like every static id_ field here, this stays zero until the first call and then holds
		/// the Java method ID.
		/// </summary>
		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (ParsableByteArray data)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");

			// One JValue slot for each Java parameter, freed when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			JNIEnv.CallVoidMethod  (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		[Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks (IExtractorOutput extractorOutput, TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");

			// Slots follow the Java signature's order: the output first, then the ID generator.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (extractorOutput);
			__args [1] = new JValue (idGenerator);
			JNIEnv.CallVoidMethod  (Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		static IntPtr id_packetFinished;
		[Register ("packetFinished", "()V", "")]
		public void PacketFinished ()
		{
			if (id_packetFinished == IntPtr.Zero)
				id_packetFinished = JNIEnv.GetMethodID (class_ref, "packetFinished", "()V");

			// The Java method takes no parameters, so the overload without an argument array is
			// used.
			JNIEnv.CallVoidMethod  (Handle, id_packetFinished);
		}

		static IntPtr id_packetStarted_JZ;
		[Register ("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");

			JValue* __args = stackalloc JValue [2];
			// pesTimeUs goes as a Java long (J) and the flag as a Java boolean (Z), matching
			// "(JZ)V".
			__args [0] = new JValue (pesTimeUs);
			__args [1] = new JValue (dataAlignmentIndicator);
			JNIEnv.CallVoidMethod  (Handle, id_packetStarted_JZ, __args);
		}

		static IntPtr id_seek;
		[Register ("seek", "()V", "")]
		public void Seek ()
		{
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");

			// Takes no arguments, so it is called the same way as PacketFinished.
			JNIEnv.CallVoidMethod  (Handle, id_seek);
		}

	}
}
