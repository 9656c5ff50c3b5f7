/*
 * Binds the sealed Java Mp4WebvttDecoder, a SimpleSubtitleDecoder whose members here are a
 * no-argument constructor and the decode override. Decode copies the managed byte array into a new
 * Java array and calls the Java decode with the length and reset flag. It wraps the returned
 * subtitle, then copies the Java array back into the caller's array before freeing it.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Text.Webvtt
{
	[Register ("com/google/android/exoplayer2/text/webvtt/Mp4WebvttDecoder", DoNotGenerateAcw=true)]
	public sealed class Mp4WebvttDecoder : global::Com.Google.Android.Exoplayer2.Text.SimpleSubtitleDecoder {

		/// <summary>
		/// Global class reference, looked up once through class_ref and shared.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/text/webvtt/Mp4WebvttDecoder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Mp4WebvttDecoder); }
		}

		internal Mp4WebvttDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.text.webvtt']/class[@name='Mp4WebvttDecoder']/constructor[@name='Mp4WebvttDecoder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Mp4WebvttDecoder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java peer exists, so no new instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (Mp4WebvttDecoder)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Instantiate the Java decoder directly with the cached no-argument constructor
				// ID; SetHandle takes ownership of the local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_decode_arrayBIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text.webvtt']/class[@name='Mp4WebvttDecoder']/method[@name='decode' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("decode", "([BIZ)Lcom/google/android/exoplayer2/text/Subtitle;", "")]
		protected override unsafe global::Com.Google.Android.Exoplayer2.Text.ISubtitle Decode (byte[] bytes, int length, bool reset)
		{
			if (id_decode_arrayBIZ == IntPtr.Zero)
				id_decode_arrayBIZ = JNIEnv.GetMethodID (class_ref, "decode", "([BIZ)Lcom/google/android/exoplayer2/text/Subtitle;");
			// The managed bytes are copied into a new Java byte[] local reference; length is
			// passed separately as an int.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_bytes);
				__args [1] = new JValue (length);
				__args [2] = new JValue (reset);
				// Signature "([BIZ)…Subtitle;": array, int and boolean in slots 0 to 2; the
				// returned local reference is transferred into the ISubtitle wrapper.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.ISubtitle> (JNIEnv.CallObjectMethod  (Handle, id_decode_arrayBIZ, __args), JniHandleOwnership.TransferLocalRef);
				return __rm;
			} finally {
				// Runs even if the Java call throws: any changes the Java side made to the array
				// are written back into bytes, then the local array reference is deleted; both
				// steps are skipped when bytes is null.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

	}
}
