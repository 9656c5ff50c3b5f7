/*
 * Exposes a Java object that wraps an android.media.MediaCrypto to managed code through JNI. Each
 * member looks up and caches a JNI class or method ID on first use, then calls the Java side on
 * this object's Handle. The constructors create the Java instance and attach its handle to this
 * managed object. WrappedMediaCrypto returns the wrapped MediaCrypto, and
 * RequiresSecureDecoderComponent passes a MIME type string across and returns the Java answer.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm {
	/// <summary>
	/// <para>An <see cref="T:Com.Google.Android.Exoplayer2.Drm.IExoMediaCrypto" /> which wraps a framework <c>android.media.MediaCrypto</c>.</para>
	/// </summary>
	/// <java-name>com/google/android/exoplayer2/drm/FrameworkMediaCrypto</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/FrameworkMediaCrypto", DoNotGenerateAcw=true)]
	public sealed class FrameworkMediaCrypto : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaCrypto {

		/// <summary>
		/// Holds the cached JNI class reference; FindClass fills it through the ref argument, so
		/// the class is looked up only while it is still zero.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/drm/FrameworkMediaCrypto", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class and managed type reported here serve as the binding's threshold for this
		/// type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FrameworkMediaCrypto); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes ownership
		/// of that reference.
		/// </summary>
		internal FrameworkMediaCrypto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the getter first runs, then reused for every later call.
		/// </summary>
		static IntPtr id_getWrappedMediaCrypto;
		/// <summary>
		/// <para>Returns the wrapped framework <c>android.media.MediaCrypto</c>.</para>
		/// </summary>
		/// <returns>
		/// <para>The wrapped framework <c>android.media.MediaCrypto</c>.</para>
		/// </returns>
		/// <java-name>getWrappedMediaCrypto</java-name>
		public global::Android.Media.MediaCrypto WrappedMediaCrypto {
			[global::Android.Runtime.Register ("getWrappedMediaCrypto", "()Landroid/media/MediaCrypto;", "GetGetWrappedMediaCryptoHandler")]
			get {
				if (id_getWrappedMediaCrypto == IntPtr.Zero)
					id_getWrappedMediaCrypto = JNIEnv.GetMethodID (class_ref, "getWrappedMediaCrypto", "()Landroid/media/MediaCrypto;");
				// TransferLocalRef hands the returned local reference to the managed MediaCrypto
				// wrapper, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCrypto> (JNIEnv.CallObjectMethod (Handle, id_getWrappedMediaCrypto), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Landroid_media_MediaCrypto_;
		[Register (".ctor", "(Landroid/media/MediaCrypto;)V", "")]
		public unsafe FrameworkMediaCrypto (global::Android.Media.MediaCrypto mediaCrypto)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer handle is already present, the method returns at once, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaCrypto);
			// A managed subclass must create the Java peer of its own type, so this path passes
			// GetType() and the constructor signature instead of this class's cached method ID.
			if (GetType () != typeof (FrameworkMediaCrypto)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/media/MediaCrypto;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/media/MediaCrypto;)V", __args);
				return;
			}
			// On first use the exact-type path looks up the constructor ID once and caches it for
			// later instances.
			if (id_ctor_Landroid_media_MediaCrypto_ == IntPtr.Zero)
				id_ctor_Landroid_media_MediaCrypto_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/media/MediaCrypto;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_media_MediaCrypto_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_media_MediaCrypto_, __args);
			return;

		}

		static IntPtr id_ctor_Landroid_media_MediaCrypto_Z;
		[Register (".ctor", "(Landroid/media/MediaCrypto;Z)V", "")]
		public unsafe FrameworkMediaCrypto (global::Android.Media.MediaCrypto mediaCrypto, bool forceAllowInsecureDecoderComponents)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (mediaCrypto);
			// The bool is marshalled as a JNI boolean, in the second slot, to match the
			// (MediaCrypto, boolean) signature.
			__args [1] = new JValue (forceAllowInsecureDecoderComponents);
			if (GetType () != typeof (FrameworkMediaCrypto)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/media/MediaCrypto;Z)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/media/MediaCrypto;Z)V", __args);
				return;
			}
			if (id_ctor_Landroid_media_MediaCrypto_Z == IntPtr.Zero)
				id_ctor_Landroid_media_MediaCrypto_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/media/MediaCrypto;Z)V");
			// Creation is split into start and finish steps, and both must receive the same
			// arguments and constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_media_MediaCrypto_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_media_MediaCrypto_Z, __args);
			return;

		}

		static IntPtr id_requiresSecureDecoderComponent_Ljava_lang_String_;
		/// <summary>
		/// <para>See <c>android.media.MediaCrypto#requiresSecureDecoderComponent(String)</c>.</para>
		/// </summary>
		/// <java-name>requiresSecureDecoderComponent</java-name>
		[global::Android.Runtime.Register ("requiresSecureDecoderComponent", "(Ljava/lang/String;)Z", "")]
		public unsafe bool RequiresSecureDecoderComponent (string mimeType)
		{
			if (id_requiresSecureDecoderComponent_Ljava_lang_String_ == IntPtr.Zero)
				id_requiresSecureDecoderComponent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requiresSecureDecoderComponent", "(Ljava/lang/String;)Z");
			// NewString allocates a JNI local reference for the MIME type, and the finally block
			// below frees it.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_mimeType);
				bool __rm = JNIEnv.CallBooleanMethod  (Handle, id_requiresSecureDecoderComponent_Ljava_lang_String_, __args);
				return __rm;
			} finally {
				// The local reference is released even if the Java call throws, so repeated calls
				// do not use up local-reference slots.
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

	}
}
