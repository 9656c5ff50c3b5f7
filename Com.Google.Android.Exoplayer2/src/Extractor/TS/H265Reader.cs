/*
 * JNI wrapper over a Java H265Reader, in which each public method passes one call through to the
 * Java object held in Handle. No managed parsing happens here. The only constructor declared
 * adopts a Java object that already exists, with ownership of the reference set by the transfer
 * argument. Method IDs are resolved on first use from class_ref and kept in static fields for all
 * instances, and arguments are laid out in stack-allocated JValue arrays matching each Java
 * signature.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Util;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='H265Reader']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/extractor/ts/H265Reader", DoNotGenerateAcw=true)]
	public sealed class H265Reader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader
	{

		/// <summary>
		/// Java class reference cached through the ref argument of JNIEnv.FindClass when class_ref
		/// is first read.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/H265Reader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class this binding maps to, with ThresholdType giving
		/// the managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (H265Reader); }
		}

		/// <summary>
		/// Adopts an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		internal H265Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
		{
			// Looked up once per process by name and signature, then reused.
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			// Only the Java reference of data is passed; reading happens in Java.
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		[Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// The slot order must follow the signature: ExtractorOutput, then TrackIdGenerator.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (extractorOutput);
			__args [1] = new JValue (idGenerator);
			JNIEnv.CallVoidMethod (Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		static IntPtr id_packetFinished;
		[Register ("packetFinished", "()V", "")]
		public void PacketFinished ()
		{
			if (id_packetFinished == IntPtr.Zero)
				id_packetFinished = JNIEnv.GetMethodID (class_ref, "packetFinished", "()V");
			// No arguments, so the call is made without a JValue array.
			JNIEnv.CallVoidMethod (Handle, id_packetFinished);
		}

		static IntPtr id_packetStarted_JZ;
		[Register ("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
			// PacketStarted(3000, false) fills slot 0 with a long 3000 and slot 1 with a boolean
			// false, as "(JZ)V" requires.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (pesTimeUs);
			__args [1] = new JValue (dataAlignmentIndicator);
			JNIEnv.CallVoidMethod (Handle, id_packetStarted_JZ, __args);
		}

		static IntPtr id_seek;
		[Register ("seek", "()V", "")]
		public void Seek ()
		{
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
			// Seek passes no arguments and uses its cached ID like the other methods.
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}
	}
}
