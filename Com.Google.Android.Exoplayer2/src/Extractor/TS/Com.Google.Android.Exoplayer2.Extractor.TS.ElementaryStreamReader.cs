/*
 * Lets managed code drive a Java elementary stream reader through JNI, and lets Java reach a
 * managed implementation of the same interface. Outgoing calls such as Consume, CreateTracks,
 * PacketStarted, PacketFinished and Seek look up their Java method ID on first use against the
 * instance's class reference. They then pack their arguments into a stack array of JValue and call
 * the method on the wrapped handle. Incoming calls go through static handlers that build and cache
 * a delegate around an n_ method, which finds the managed objects for the raw handles and forwards
 * the call. The constructor checks the handle's type and holds a global reference to its class
 * until Dispose releases it.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Extractor.TS;
namespace Com.Google.Android.Exoplayer2.Extractor.TS {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/interface[@name='ElementaryStreamReader']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/ElementaryStreamReader", DoNotGenerateAcw=true)]
	internal class IElementaryStreamReaderInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set in the constructor.
		/// Every method ID below is looked up against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle, typed as this interface. The transfer
		/// argument says whether the caller's JNI reference is handed over to the result.
		/// </summary>
		public static global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call. A handle whose Java object does not implement
		/// the interface therefore throws InvalidCastException, naming its real class, before any
		/// wrapper state is made.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.extractor.ts.ElementaryStreamReader"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it, so a repeat Dispose skips the delete, then
		/// hands on to the base Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The delegate is static and shared by all instances. The method ID is per instance
		/// because it is looked up against this instance's class_ref. Null or zero means not
		/// created yet.
		/// </summary>
		static Delegate cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		IntPtr id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
#pragma warning disable 0169
		static Delegate GetConsume_Lcom_google_android_exoplayer2_util_ParsableByteArray_Handler ()
		{
			// Created on the first request only; each later request returns the same cached
			// delegate.
			if (cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == null)
				cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_);
			return cb_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_;
		}

		/// <summary>
		/// Entry point for Java calling consume. DoNotTransfer leaves both incoming references
		/// owned by the Java caller, so the wrappers made here do not delete them; the call then
		/// goes to the managed Consume.
		/// </summary>
		static void n_Consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Consume (p0);
		}
#pragma warning restore 0169

		IntPtr id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		static Delegate cb_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
#pragma warning disable 0169
		static Delegate GetCreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_Handler ()
		{
			if (cb_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == null)
				cb_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_);
			return cb_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_;
		}

		/// <summary>
		/// Same pattern with two object arguments, converted in order to the output and the track
		/// ID generator before CreateTracks is called with them.
		/// </summary>
		static void n_CreateTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateTracks (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_packetFinished;
		static Delegate cb_packetFinished;
#pragma warning disable 0169
		static Delegate GetPacketFinishedHandler ()
		{
			if (cb_packetFinished == null)
				cb_packetFinished = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PacketFinished);
			return cb_packetFinished;
		}

		/// <summary>
		/// There are no arguments besides the receiver, so only the receiver needs to be resolved
		/// before forwarding.
		/// </summary>
		static void n_PacketFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PacketFinished ();
		}
#pragma warning restore 0169

		IntPtr id_packetStarted_JZ;
		static Delegate cb_packetStarted_JZ;
#pragma warning disable 0169
		static Delegate GetPacketStarted_JZHandler ()
		{
			if (cb_packetStarted_JZ == null)
				cb_packetStarted_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_PacketStarted_JZ);
			return cb_packetStarted_JZ;
		}

		/// <summary>
		/// The long and bool arrive as plain values and need no handle conversion; only the
		/// receiver is looked up.
		/// </summary>
		static void n_PacketStarted_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PacketStarted (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_seek;
		static Delegate cb_seek;
#pragma warning disable 0169
		static Delegate GetSeekHandler ()
		{
			if (cb_seek == null)
				cb_seek = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Seek);
			return cb_seek;
		}

		/// <summary>
		/// Forwards a Java seek call to the managed Seek on the object behind native__this.
		/// </summary>
		static void n_Seek (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.TS.IElementaryStreamReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Seek ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static class reference found once when the type is initialised. Only Validate uses it,
		/// to test the interface type; instances use their own class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/ElementaryStreamReader");

		/// <summary>
		/// Reports the wrapped object's concrete class, rather than the interface class, to the
		/// base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IElementaryStreamReaderInvoker); }
		}

		/// <summary>
		/// GetObjectClass yields a local reference valid only for the current JNI frame. It is
		/// promoted to a global reference for the wrapper's lifetime, and the local one is deleted
		/// at once.
		/// </summary>
		public IElementaryStreamReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Looks up consume's method ID once, passes the byte array wrapper as the single JValue,
		/// and calls it on Handle. The signature means one ParsableByteArray argument and a void
		/// result.
		/// </summary>
		public unsafe void Consume (global::Com.Google.Android.Exoplayer2.Util.ParsableByteArray p0)
		{
			if (id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ == IntPtr.Zero)
				id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_ = JNIEnv.GetMethodID (class_ref, "consume", "(Lcom/google/android/exoplayer2/util/ParsableByteArray;)V");
			// The argument array lives on the stack only for this call. That is enough because
			// CallVoidMethod returns after the Java method has run.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_consume_Lcom_google_android_exoplayer2_util_ParsableByteArray_, __args);
		}

		/// <summary>
		/// Arguments go in signature order: the output at index 0 and the track ID generator at
		/// index 1. Swapping them would mismatch the Java signature.
		/// </summary>
		public unsafe void CreateTracks (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput p0, global::Com.Google.Android.Exoplayer2.Extractor.TS.TsPayloadReaderTrackIdGenerator p1)
		{
			if (id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ == IntPtr.Zero)
				id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_ = JNIEnv.GetMethodID (class_ref, "createTracks", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;Lcom/google/android/exoplayer2/extractor/ts/TsPayloadReader$TrackIdGenerator;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_createTracks_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_Lcom_google_android_exoplayer2_extractor_ts_TsPayloadReader_TrackIdGenerator_, __args);
		}

		/// <summary>
		/// No arguments, so the CallVoidMethod overload without a JValue array is used.
		/// </summary>
		public void PacketFinished ()
		{
			if (id_packetFinished == IntPtr.Zero)
				id_packetFinished = JNIEnv.GetMethodID (class_ref, "packetFinished", "()V");
			JNIEnv.CallVoidMethod (Handle, id_packetFinished);
		}

		/// <summary>
		/// In the signature (JZ)V, J is the long p0, Z is the boolean p1 and V is the void result,
		/// so the two JValues must stay in that order.
		/// </summary>
		public unsafe void PacketStarted (long p0, bool p1)
		{
			if (id_packetStarted_JZ == IntPtr.Zero)
				id_packetStarted_JZ = JNIEnv.GetMethodID (class_ref, "packetStarted", "(JZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_packetStarted_JZ, __args);
		}

		public void Seek ()
		{
			if (id_seek == IntPtr.Zero)
				id_seek = JNIEnv.GetMethodID (class_ref, "seek", "()V");
			JNIEnv.CallVoidMethod (Handle, id_seek);
		}

	}
}
