/*
 * Binds a Java exception class to a managed IOException subclass so cache errors can cross between
 * Java and .NET. Each public constructor creates the matching Java object through JNI from either
 * a message or a cause. The protected constructor wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/cache/Cache$CacheException", DoNotGenerateAcw=true)]
	public class CacheCacheException : global::Java.IO.IOException
	{
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class on first use and stores it in java_class_handle through the ref
		/// argument, so later reads reuse it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/Cache$CacheException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Constructor method IDs are looked up on the first direct construction and then reused.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_lang_Throwable_;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CacheCacheException); }
		}

		protected CacheCacheException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CacheCacheException (string message)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr jl_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (jl_message);
				// Subclasses are created from their own managed type, so the Java object matches
				// the derived class rather than this one.
				if (GetType () != typeof (CacheCacheException)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// The temporary Java string is released whether or not construction throws.
				JNIEnv.DeleteLocalRef (jl_message);
			}
		}

		[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe CacheCacheException (global::Java.Lang.Throwable cause)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As with the message constructor, an existing handle means there is nothing left to
			// create.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cause);
			if (GetType () != typeof (CacheCacheException)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Throwable;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Throwable;)V", __args);
				return;
			}
			if (id_ctor_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Throwable;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, __args);
		}
	}
}
