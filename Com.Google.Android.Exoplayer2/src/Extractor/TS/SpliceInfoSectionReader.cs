/*
 * Wraps a Java section payload reader for splice information. It is created with no arguments and
 * implements ISectionPayloadReader, so it can be handed to the SectionReader constructor. It takes
 * the same three Init arguments as SectionReader, then receives section data through a Consume
 * that, unlike SectionReader's, has no start flag. Every call forwards to the Java object through
 * a method ID cached in a static field on first use.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SpliceInfoSectionReader']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/SpliceInfoSectionReader", DoNotGenerateAcw=true)]
	public unsafe sealed class SpliceInfoSectionReader : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader {
		/// <summary>
		/// Java class handle for this type, filled on first use of class_ref and shared by its
		/// constructor and methods.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/SpliceInfoSectionReader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SpliceInfoSectionReader); }
		}

		/// <summary>
		/// Wraps a Java SpliceInfoSectionReader that already exists instead of creating one.
		/// </summary>
		internal SpliceInfoSectionReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, shared by all instances once looked up.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SpliceInfoSectionReader']/constructor[@name='SpliceInfoSectionReader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SpliceInfoSectionReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (SpliceInfoSectionReader)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocates the Java object, binds it to this wrapper, then runs the constructor,
				// so the wrapper and Java object are paired before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the one-parameter consume. Its descriptor has no boolean, unlike
		/// SectionReader.Consume.
		/// </summary>
		static IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SpliceInfoSectionReader']/method[@name='consume' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.util.ParsableByteArray']]"
		[Register ("consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V", "")]
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray sectionData)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			// The section data is the only argument passed to Java consume.
			__args [0] = new JValue (sectionData);
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		/// <summary>
		/// Init method ID, cached separately from SectionReader's field of the same name and
		/// resolved against this class.
		/// </summary>
		static IntPtr id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='SpliceInfoSectionReader']/method[@name='init' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.util.TimestampAdjuster'] and parameter[2][@type='com.google.android.exoplayer2.extractor.ExtractorOutput'] and parameter[3][@type='com.google.android.exoplayer2.extractor.ts.TsPayloadReader.TrackIdGenerator']]"
		[Register ("init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster timestampAdjuster, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput extractorOutput, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator idGenerator)
		{
			if (id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			// Arguments in descriptor order: timestamp adjuster, extractor output, then track ID
			// generator.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (timestampAdjuster);
			__args [1] = new JValue (extractorOutput);
			__args [2] = new JValue (idGenerator);
			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}
	}
}
