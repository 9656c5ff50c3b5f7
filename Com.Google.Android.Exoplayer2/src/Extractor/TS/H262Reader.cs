/*
 * Managed wrapper over a Java H262Reader that exposes its stream-reader calls through JNI while
 * the parsing stays in Java. The parameterless constructor creates a new Java object, and the
 * internal constructor adopts one that already exists. Each public method resolves its Java method
 * ID once into a static field. It fills a stack-allocated JValue array when the Java method takes
 * arguments and invokes it as a void call on Handle. Calls reach the Java object in the order
 * managed code makes them, with no checks added here.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Util;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='H262Reader']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/extractor/ts/H262Reader", DoNotGenerateAcw=true)]
	public sealed class H262Reader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader
	{

		/// <summary>
		/// Cached Java class reference, written by JNIEnv.FindClass through the ref parameter the
		/// first time class_ref is read.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/H262Reader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Along with ThresholdType, lets the Java.Lang.Object base know which Java class and
		/// managed type this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (H262Reader); }
		}

		/// <summary>
		/// Used to wrap a Java object created elsewhere; transfer says who owns the passed
		/// reference afterwards.
		/// </summary>
		internal H262Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='H262Reader']/constructor[@name='H262Reader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public H262Reader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java object is already attached to this wrapper, so it is not
			// replaced.
			if (Handle != IntPtr.Zero)
				return;
			

			// A runtime type other than H262Reader is created by type and the "()V" signature
			// instead of the cached ID.
			if (GetType () != typeof (H262Reader)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// "()V" is the no-argument constructor returning void; its ID is resolved once and
			// shared by later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper, and Handle must be
			// set before FinishCreateInstance runs the constructor on it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
		{
			// The first call resolves "consume" taking a ParsableByteArray; later calls reuse the
			// stored ID.
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		[Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// Stack memory holds the two arguments only for this call, and their index order must
			// match the signature: ExtractorOutput first, then TrackIdGenerator.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (extractorOutput);
			__args [1] = new JValue (idGenerator);
			JNIEnv.CallVoidMethod (Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		static IntPtr id_packetFinished;
		[Register ("packetFinished", "()V", "")]
		public void PacketFinished ()
		{
			// No arguments, so CallVoidMethod is used without a JValue array.
			if (id_packetFinished == IntPtr.Zero)
				id_packetFinished = JNIEnv.GetMethodID (class_ref, "packetFinished", "()V");
			JNIEnv.CallVoidMethod (Handle, id_packetFinished);
		}

		static IntPtr id_packetStarted_JZ;
		[Register ("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
			// For PacketStarted(0, false) the array holds a long 0 and a boolean false, matching
			// the J and Z in "(JZ)V".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pesTimeUs);
			__args [1] = new JValue (dataAlignmentIndicator);
			JNIEnv.CallVoidMethod (Handle, id_packetStarted_JZ, __args);
		}

		static IntPtr id_seek;
		[Register ("seek", "()V", "")]
		public void Seek ()
		{
			// Seek forwards with no arguments, and its ID is cached like the others.
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}
	}
}
