/*
 * Exposes a Java cipher object to managed code. It is built from a mode, a key, a nonce and an
 * offset, and it then transforms byte ranges either from one array into another or in place. Every
 * array crosses JNI as a copy: the managed bytes go into a new Java array before the call. A
 * finally block then copies the Java array back into the managed one and deletes its local
 * reference. That copy-back is how the results of Update and UpdateInPlace reach the caller's
 * arrays. JNI method IDs are cached in static fields on first use.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream.Crypto
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.crypto']/class[@name='AesFlushingCipher']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/crypto/AesFlushingCipher", DoNotGenerateAcw=true)]
	public sealed class AesFlushingCipher : global::Java.Lang.Object
	{
		/// <summary>
		/// Filled in by FindClass on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		static IntPtr id_ctor_IarrayBJJ;
		static IntPtr id_update_arrayBIIarrayBI;
		static IntPtr id_updateInPlace_arrayBII;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/crypto/AesFlushingCipher", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (AesFlushingCipher); }
		}
		
		internal AesFlushingCipher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.crypto']/class[@name='AesFlushingCipher']/constructor[@name='AesFlushingCipher' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='long'] and parameter[4][@type='long']]"
		[Register (".ctor", "(I[BJJ)V", "")]
		public unsafe AesFlushingCipher (int mode, byte[] secretKey, long nonce, long offset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			// The key is copied into a Java array for the constructor call; the Java side never
			// sees the managed array itself.
			IntPtr native_secretKey = JNIEnv.NewArray (secretKey);
			try {
				// Arguments follow the Java signature (I[BJJ): mode as an int, the key array, then
				// nonce and offset as longs.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (mode);
				__args [1] = new JValue (native_secretKey);
				__args [2] = new JValue (nonce);
				__args [3] = new JValue (offset);
				if (GetType () != typeof (AesFlushingCipher)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I[BJJ)V", __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I[BJJ)V", __args);
					return;
				}

				// Looked up only on the first construction; later instances reuse the ID.
				if (id_ctor_IarrayBJJ == IntPtr.Zero)
					id_ctor_IarrayBJJ = JNIEnv.GetMethodID (class_ref, "<init>", "(I[BJJ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayBJJ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayBJJ, __args);
			} finally {
				// Runs whether or not construction throws. It copies the Java array back into
				// secretKey and frees the local reference, but only when a key array was passed.
				if (secretKey != null) {
					JNIEnv.CopyArray (native_secretKey, secretKey);
					JNIEnv.DeleteLocalRef (native_secretKey);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.crypto']/class[@name='AesFlushingCipher']/method[@name='update' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("update", "([BII[BI)V", "")]
		public unsafe void Update (byte[] @in, int inOffset, int length, byte[] @out, int outOffset)
		{
			if (id_update_arrayBIIarrayBI == IntPtr.Zero)
				id_update_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "update", "([BII[BI)V");
			// Both arrays are copied into separate Java arrays, so the Java method works on
			// copies.
			IntPtr native_in = JNIEnv.NewArray (@in);
			IntPtr native_out = JNIEnv.NewArray (@out);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_in);
				__args [1] = new JValue (inOffset);
				__args [2] = new JValue (length);
				__args [3] = new JValue (native_out);
				__args [4] = new JValue (outOffset);
			
				// The Java update method receives the copies, with the offsets and length passed
				// through unchanged.
				JNIEnv.CallVoidMethod (Handle,  id_update_arrayBIIarrayBI, __args);
			} finally {
				// Each array is copied back and released on its own, so a null @in does not stop
				// @out from being copied back, and the reverse holds too.
				if (@in != null) {
					JNIEnv.CopyArray (native_in, @in);
					JNIEnv.DeleteLocalRef (native_in);
				}
				// Copying @out back is what makes anything the Java method wrote there visible in
				// the caller's array.
				if (@out != null) {
					JNIEnv.CopyArray (native_out, @out);
					JNIEnv.DeleteLocalRef (native_out);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.crypto']/class[@name='AesFlushingCipher']/method[@name='updateInPlace' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("updateInPlace", "([BII)V", "")]
		public unsafe void UpdateInPlace (byte[] data, int offset, int length)
		{
			if (id_updateInPlace_arrayBII == IntPtr.Zero)
				id_updateInPlace_arrayBII = JNIEnv.GetMethodID (class_ref, "updateInPlace", "([BII)V");
			// Only one Java array is made here; whatever the Java method changes in it is copied
			// back into data in the finally block.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_data);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				JNIEnv.CallVoidMethod (Handle,  id_updateInPlace_arrayBII, __args);
			} finally {
				// Skipped for a null array, so in that case nothing is copied back or deleted.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}
	}
}
