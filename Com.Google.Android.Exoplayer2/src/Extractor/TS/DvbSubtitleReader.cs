/*
 * Wraps a Java DvbSubtitleReader so managed code can drive it through JNI, and does no parsing
 * itself. The public constructor turns the managed subtitle-info list into a temporary Java list,
 * creates the Java object with it and then releases that temporary reference. Each public method
 * looks up its Java method ID on first use and keeps it in a static field shared by all instances.
 * It then packs its arguments into a stack-allocated JValue array in Java parameter order and
 * makes a void call on the Java object in Handle. The wrapper adds no ordering checks, so the Java
 * object sees calls in the order managed code makes them.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Util;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='DvbSubtitleReader']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/extractor/ts/DvbSubtitleReader", DoNotGenerateAcw=true)]
	public sealed class DvbSubtitleReader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader
	{

		/// <summary>
		/// Class reference that the first read of class_ref fills in and later reads reuse, since
		/// JNIEnv.FindClass stores its result through the ref argument.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/DvbSubtitleReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DvbSubtitleReader); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal DvbSubtitleReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		static IntPtr id_ctor_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='DvbSubtitleReader']/constructor[@name='DvbSubtitleReader' and count(parameter)=1 and parameter[1][@type='java.util.List<com.google.android.exoplayer2.extractor.ts.TsPayloadReader.DvbSubtitleInfo>']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe DvbSubtitleReader (global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderDvbSubtitleInfo> subtitleInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed list must become a JNI local reference before it can be passed as the
			// java.util.List argument; the finally block deletes it.
			IntPtr native_subtitleInfos = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderDvbSubtitleInfo>.ToLocalJniHandle (subtitleInfos);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_subtitleInfos);
				// When the runtime type is not exactly this class, creation goes by type and
				// constructor signature instead of the cached constructor ID.
				if (GetType () != typeof (DvbSubtitleReader)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle has to run first because FinishCreateInstance reads Handle to run
					// the Java constructor on the object just allocated.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept for every later instance.
				if (id_ctor_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_, __args);
			} finally {
				// Runs whether creation succeeds or throws, so the temporary list reference does
				// not outlive the constructor.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_subtitleInfos);
			}
		}

		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data)
		{
			// The first Consume call resolves the ID by name and signature from class_ref, and
			// later calls reuse it.
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (data);
			// Handle names the Java receiver, and the single argument is the ParsableByteArray's
			// Java reference; no bytes are read on the managed side.
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		static IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		[Register ("createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// Two slots, in the order the Java signature lists them: the extractor output first,
			// the ID generator second.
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
			// The method takes no arguments, so the overload without a JValue array is used.
			JNIEnv.CallVoidMethod (Handle, id_packetFinished);
		}

		static IntPtr id_packetStarted_JZ;
		[Register ("packetStarted", "(JZ)V", "")]
		public unsafe void PacketStarted (long pesTimeUs, bool dataAlignmentIndicator)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
			// "(JZ)V" means a long, then a boolean, returning void; PacketStarted(90000, true)
			// puts 90000 in __args[0] as a long and true in __args[1] as a boolean.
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
			// Same pattern as PacketFinished: a cached ID, no arguments and a void call on Handle.
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}
	}
}
