/*
 * Thin JNI wrapper over a Java H264Reader. Each public method forwards one call to the Java object
 * in Handle, which does the actual reading. The only constructor declared here adopts an existing
 * Java reference, so each wrapper stands for a Java object made elsewhere. Method IDs are looked
 * up lazily from class_ref and cached in static fields shared by every instance. Arguments travel
 * in stack-allocated JValue arrays in Java parameter order.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Util;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='H264Reader']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/extractor/ts/H264Reader", DoNotGenerateAcw=true)]
	public sealed class H264Reader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader
	{
		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills on the first class_ref access and
		/// returns afterwards.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/H264Reader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Exposes this binding's Java class, and ThresholdType its managed type, to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (H264Reader); }
		}

		/// <summary>
		/// javaReference points to an existing Java object; transfer says whether this wrapper now
		/// owns that reference.
		/// </summary>
		internal H264Reader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
		{
			// Resolved once by name and JNI signature, then reused by every call on any instance.
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			// The ParsableByteArray goes across as its Java reference, and the wrapper itself
			// reads none of its bytes.
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		[Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// Arguments go in signature order: the extractor output, then the track ID generator.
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
			// A no-argument method, so no JValue array is built.
			JNIEnv.CallVoidMethod (Handle, id_packetFinished);
		}

		static IntPtr id_packetStarted_JZ;
		[Register ("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
			// PacketStarted(45000, true) sends a Java long 45000 and a boolean true, which are the
			// J and Z of "(JZ)V".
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
			// Seek forwards with no arguments through its cached ID.
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}
	}
}
