/*
 * Wraps a Java transport stream payload reader that is built around a section payload reader
 * supplied at construction. SpliceInfoSectionReader, defined alongside it, or any other
 * ISectionPayloadReader can be plugged in there. Callers give it a timestamp adjuster, an
 * extractor output and a track ID generator through Init. They then pass packet payload through
 * Consume, with a flag marking where a payload unit starts, and call Seek, which takes no
 * arguments. Each call forwards to the Java object through a method ID cached in a static field
 * and resolved against the class handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SectionReader']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/SectionReader", DoNotGenerateAcw=true)]
	public unsafe sealed class SectionReader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.ITsPayloadReader {
		/// <summary>
		/// Java class handle for SectionReader, filled on first use of class_ref. It is a separate
		/// static from the field of the same name in PsExtractor.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/SectionReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SectionReader); }
		}

		/// <summary>
		/// Wraps a Java SectionReader that already exists. transfer decides whether the wrapper
		/// takes over the reference.
		/// </summary>
		internal SectionReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the overload that takes a SectionPayloadReader, cached after the
		/// first instance is built.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_ts_SectionPayloadReader_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SectionReader']/constructor[@name='SectionReader' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ts.SectionPayloadReader']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/extractor/ts/SectionPayloadReader;)V", "")]
		public SectionReader (global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader reader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached means a Java object exists for this wrapper, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// The section payload reader is the constructor's only argument. Its Java object
				// is what the Java SectionReader is built around.
				__args [0] = new JValue (reader);
				if (GetType () != typeof (SectionReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/extractor/ts/SectionPayloadReader;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/extractor/ts/SectionPayloadReader;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_android_exoplayer2_extractor_ts_SectionPayloadReader_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_extractor_ts_SectionPayloadReader_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/extractor/ts/SectionPayloadReader;)V");
				// Allocates the Java object, binds it to this wrapper, then runs the Java
				// constructor with the payload reader argument.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_extractor_ts_SectionPayloadReader_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_extractor_ts_SectionPayloadReader_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the two-parameter consume. The Z in its descriptor is the Java boolean
		/// start flag.
		/// </summary>
		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SectionReader']/method[@name='consume' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.util.ParsableByteArray'] and parameter[2][@type='boolean']]"
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Z)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray data, bool payloadUnitStartIndicator)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Z == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Z = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;Z)V");
			JValue* __args = stackalloc JValue [2];
			// Arguments follow the descriptor order: the byte array first, then the start flag as
			// a JNI boolean. Reversing them would not match the looked-up method.
			__args [0] = new JValue (data);
			__args [1] = new JValue (payloadUnitStartIndicator);
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Z, __args);
		}

		/// <summary>
		/// Method ID for the three-argument init. It is static in this class, so it is kept apart
		/// from the field of the same name in SpliceInfoSectionReader.
		/// </summary>
		static IntPtr id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SectionReader']/method[@name='init' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.util.TimestampAdjuster'] and parameter[2][@type='com.google.android.exoplayer2.extractor.ExtractorOutput'] and parameter[3][@type='com.google.android.exoplayer2.extractor.ts.TsPayloadReader.TrackIdGenerator']]"
		[Register ("init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster timestampAdjuster, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// Three arguments in descriptor order. The third is the nested Java type
			// TsPayloadReader$TrackIdGenerator, bound in C# as TsPayloadReaderTrackIdGenerator.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (timestampAdjuster);
			__args [1] = new JValue (extractorOutput);
			__args [2] = new JValue (idGenerator);
			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		/// <summary>
		/// Method ID for the argument-free seek. It differs from PsExtractor's seek, which takes
		/// two longs.
		/// </summary>
		static IntPtr id_seek;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SectionReader']/method[@name='seek' and count(parameter)=0]"
		[Register ("seek", "()V", "")]
		public void Seek ()
		{
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
			// No position or time is passed. The call only invokes Java seek on the bound reader.
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}
	}
}
