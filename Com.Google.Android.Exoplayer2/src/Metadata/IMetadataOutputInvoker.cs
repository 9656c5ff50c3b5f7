/*
 * Wraps a Java metadata output listener so .NET code can deliver decoded metadata to it, and turns
 * Java calls on a managed listener back into managed OnMetadata calls. The wrapper validates its
 * handle, keeps a global reference to the object's class for method lookup, and frees that
 * reference on Dispose. OnMetadata resolves its method ID lazily and makes a void call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataOutput", DoNotGenerateAcw=true)]
	internal class IMetadataOutputInvoker : global::Java.Lang.Object, IMetadataOutput {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/metadata/MetadataOutput");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMetadataOutputInvoker); }
		}

		IntPtr class_ref;

		public static new IMetadataOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetadataOutput> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement the output interface with an InvalidCastException
		/// naming the actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.metadata.MetadataOutput"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated before the base stores it; the class is then held globally for
		/// later method lookups.
		/// </summary>
		public IMetadataOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
#pragma warning disable 0169
		/// <summary>
		/// Uses Action rather than Func because onMetadata returns void, so the callback produces
		/// no value for Java.
		/// </summary>
		static Delegate GetOnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_Handler ()
		{
			if (cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ == null)
				cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_);
			return cb_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
		}

		/// <summary>
		/// The metadata argument is wrapped without taking ownership, so Java keeps and releases
		/// its reference.
		/// </summary>
		static void n_OnMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Metadata.IMetadataOutput __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Metadata.Metadata p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.Metadata> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMetadata (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_;
		public unsafe void OnMetadata (global::Com.Google.Android.Exoplayer2.Metadata.Metadata p0)
		{
			// The signature ends in V (void), which matches the CallVoidMethod below; nothing is
			// returned or wrapped.
			if (id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ == IntPtr.Zero)
				id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_ = JNIEnv.GetMethodID (class_ref, "onMetadata", "(Lcom/google/android/exoplayer2/metadata/Metadata;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMetadata_Lcom_google_android_exoplayer2_metadata_Metadata_, __args);
		}

	}
}
