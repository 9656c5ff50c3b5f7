/*
 * Wraps a Java HTTP data source factory so managed code can build one and ask it for HTTP data
 * sources. Each public constructor turns its managed arguments into JNI values, looks up the
 * matching Java constructor once and caches its ID, then creates the Java object and stores its
 * handle. CreateDataSourceInternal later calls the Java object through that handle, so a
 * constructor must have finished before it is used. The class reference in class_ref and every
 * cached method ID are static, so all instances share them after the first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DefaultHttpDataSourceFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed partial class DefaultHttpDataSourceFactory : global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceBaseFactory {
		/// <summary>
		/// Hides the base class's cache so this class keeps its own Java class reference; FindClass
		/// fills it on the first read of class_ref and reuses it afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultHttpDataSourceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// stands for, and the Java.Lang.Object base reads them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHttpDataSourceFactory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal DefaultHttpDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the one-argument Java constructor; it stays zero until the constructor
		/// below first runs.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DefaultHttpDataSourceFactory (string userAgent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java object
			// is already attached and no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Makes a JNI local reference to a Java copy of userAgent; the finally block deletes
			// it once the Java constructor has run, whether or not creation throws.
			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				// The argument block lives on the stack only for this call, and its slots must
				// follow the order of the signature string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_userAgent);
				if (GetType () != typeof (DefaultHttpDataSourceFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Threads that race here at worst repeat the lookup, which yields the same ID for
				// the same class and signature.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Allocates the Java object before its constructor runs; TransferLocalRef makes
				// this wrapper the owner of the new local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "")]
		public unsafe DefaultHttpDataSourceFactory (string userAgent, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				// Two slots, the user agent string first and the listener second, as the Java
				// signature lists them.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_userAgent);
				__args [1] = new JValue (listener);
				if (GetType () != typeof (DefaultHttpDataSourceFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;IIZ)V", "")]
		public unsafe DefaultHttpDataSourceFactory (string userAgent, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener, int connectTimeoutMillis, int readTimeoutMillis, bool allowCrossProtocolRedirects) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAgent = JNIEnv.NewString (userAgent);
			try {
				// Five slots match (String, TransferListener, int, int, boolean); the two ints are
				// positional only, so swapping them would send a connect timeout of 8000 ms as the
				// read timeout with no error.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_userAgent);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (connectTimeoutMillis);
				__args [3] = new JValue (readTimeoutMillis);
				__args [4] = new JValue (allowCrossProtocolRedirects);
				if (GetType () != typeof (DefaultHttpDataSourceFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;IIZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;IIZ)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;IIZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_IIZ, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		/// <summary>
		/// Cached ID of the Java createDataSourceInternal method, looked up on the first call.
		/// </summary>
		static IntPtr id_createDataSourceInternal_Lcom_google_android_exoplayer2_upstream_HttpDataSource_RequestProperties_;
		[global::Android.Runtime.Register ("createDataSourceInternal", "(Lcom/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;", "")]
		protected override unsafe global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource CreateDataSourceInternal (global::Com.Google.Android.Exoplayer2.Upstream.HttpDataSourceRequestProperties defaultRequestProperties)
		{
			if (id_createDataSourceInternal_Lcom_google_android_exoplayer2_upstream_HttpDataSource_RequestProperties_ == IntPtr.Zero)
				id_createDataSourceInternal_Lcom_google_android_exoplayer2_upstream_HttpDataSource_RequestProperties_ = JNIEnv.GetMethodID (class_ref, "createDataSourceInternal", "(Lcom/google/android/exoplayer2/upstream/HttpDataSource$RequestProperties;)Lcom/google/android/exoplayer2/upstream/HttpDataSource;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (defaultRequestProperties);
			// Calls the Java method on this object's handle with the default request properties,
			// then wraps the returned local reference as IHttpDataSource, and the wrapper takes
			// ownership of that reference.
			global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSourceInternal_Lcom_google_android_exoplayer2_upstream_HttpDataSource_RequestProperties_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
