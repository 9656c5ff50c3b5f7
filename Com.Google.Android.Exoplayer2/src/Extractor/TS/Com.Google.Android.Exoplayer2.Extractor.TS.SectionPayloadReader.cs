/*
 * Wraps a Java section payload reader so managed code can call its consume and init methods
 * through JNI, and gives Java static handlers that forward the same calls to a managed
 * implementation. Outgoing calls look up the Java method ID on first use against the instance's
 * class reference. They place arguments in a stack JValue array and call the method on the wrapped
 * handle. Incoming calls go through cached delegates around n_ methods, which turn the raw handles
 * into managed objects without taking ownership. The constructor verifies the Java type and keeps
 * a global class reference until Dispose deletes it.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Extractor.TS;
namespace Com.Google.Android.Exoplayer2.Extractor.TS {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/interface[@name='SectionPayloadReader']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/SectionPayloadReader", DoNotGenerateAcw=true)]
	internal class ISectionPayloadReaderInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader {

		/// <summary>
		/// Global reference to the wrapped object's own Java class, taken in the constructor. Both
		/// method lookups use it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the managed object for a Java handle, typed as the section reader interface. The
		/// transfer argument decides whether the caller's reference passes to it.
		/// </summary>
		public static global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor call. A handle to an object that does not implement
		/// the interface fails with InvalidCastException, naming its actual class, before anything
		/// else is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.extractor.ts.SectionPayloadReader"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete means a second Dispose does not delete the global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static delegate shared by every instance, paired with a per-instance method ID because
		/// the ID comes from this instance's class_ref.
		/// </summary>
		static Delegate cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
#pragma warning disable 0169
		static Delegate GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler ()
		{
			// Built on the first request only; later requests reuse the cached delegate.
			if (cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == null)
				cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_);
			return cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		}

		/// <summary>
		/// Called from Java. It resolves the receiver and the byte array wrapper with
		/// DoNotTransfer, leaving the references with the Java caller, then calls the managed
		/// Consume.
		/// </summary>
		static void n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Consume (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID and delegate for init, which takes three objects: a timestamp adjuster, an
		/// extractor output and a track ID generator.
		/// </summary>
		IntPtr id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		static Delegate cb_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
#pragma warning disable 0169
		static Delegate GetInit_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler ()
		{
			if (cb_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == null)
				cb_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_);
			return cb_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		}

		/// <summary>
		/// Converts the three handles in order to the adjuster, output and generator, taking none
		/// of them over. It then calls the managed Init with them in the same order.
		/// </summary>
		static void n_Init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.ISectionPayloadReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Class found once at type initialisation and used only by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/SectionPayloadReader");

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISectionPayloadReaderInvoker); }
		}

		/// <summary>
		/// The class comes back as a local reference tied to the current JNI frame. A global copy
		/// is kept, and the local one is deleted straight away.
		/// </summary>
		public ISectionPayloadReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The method ID is found once. The call then passes one JValue for the byte array and
		/// makes a void call on Handle.
		/// </summary>
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		/// <summary>
		/// The three JValues follow the order in the signature: adjuster, output, generator. Any
		/// other order would pass objects of the wrong class to the Java method.
		/// </summary>
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster p0, global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p1, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p2)
		{
			if (id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_util_TimestampAdjuster_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

	}
}
