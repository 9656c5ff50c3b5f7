/*
 * Wraps a Java metadata decoder object so .NET code can call its decode method, and supplies the
 * reverse callback for managed implementations. The constructor validates the handle's type and
 * pins the object's class as a global reference. Decode resolves the method ID on that class on
 * first use, passes the input buffer, and wraps the Java metadata object it returns. Dispose
 * releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataDecoder", DoNotGenerateAcw=true)]
	internal class IMetadataDecoderInvoker : global::Java.Lang.Object, IMetadataDecoder {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/metadata/MetadataDecoder");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMetadataDecoderInvoker); }
		}

		IntPtr class_ref;

		public static new IMetadataDecoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetadataDecoder> (handle, transfer);
		}

		/// <summary>
		/// Throws an InvalidCastException with the object's actual Java class name if the handle
		/// does not implement the decoder interface, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.metadata.MetadataDecoder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once, because it is zeroed after release; disposal
		/// then continues in the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The global reference outlives this call, unlike the local reference from GetObjectClass,
		/// which is freed at once.
		/// </summary>
		public IMetadataDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_;
#pragma warning disable 0169
		static Delegate GetDecode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_Handler ()
		{
			if (cb_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_ == null)
				cb_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_);
			return cb_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_;
		}

		/// <summary>
		/// Both incoming handles stay owned by Java (DoNotTransfer), and the decoded result becomes
		/// a fresh local reference returned to Java.
		/// </summary>
		static IntPtr n_Decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoder __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Metadata.MetadataInputBuffer p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.MetadataInputBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Decode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, because it is looked up on this object's own class.
		/// </summary>
		IntPtr id_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_;
		public unsafe global::Com.Google.Android.Exoplayer2.Metadata.Metadata Decode (global::Com.Google.Android.Exoplayer2.Metadata.MetadataInputBuffer p0)
		{
			if (id_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_ == IntPtr.Zero)
				id_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_ = JNIEnv.GetMethodID (class_ref, "decode", "(Lcom/google/android/exoplayer2/metadata/MetadataInputBuffer;)Lcom/google/android/exoplayer2/metadata/Metadata;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef gives the returned local reference to the wrapper, so no separate
			// release is needed here.
			global::Com.Google.Android.Exoplayer2.Metadata.Metadata __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.Metadata> (JNIEnv.CallObjectMethod (Handle, id_decode_Lcom_google_android_exoplayer2_metadata_MetadataInputBuffer_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
