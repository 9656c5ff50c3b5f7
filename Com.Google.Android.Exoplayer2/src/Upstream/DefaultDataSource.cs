/*
 * Wraps a Java DefaultDataSource object so managed code can build it and drive it through the
 * IDataSource members. Each constructor packs its arguments into JNI values, creates the Java
 * instance and binds its handle to this wrapper. Uri, Open, Read and Close each look up their Java
 * method once, cache the ID in a static field, and then forward the call on Handle. All of these
 * lookups go through class_ref, which finds the Java class on first use and caches it in
 * java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/upstream/DefaultDataSource", DoNotGenerateAcw=true)]
	public sealed class DefaultDataSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource {

		/// <summary>
		/// Cached reference to the Java class, filled by JNIEnv.FindClass the first time class_ref
		/// is read and reused by every method ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultDataSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// Java.Lang.Object base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDataSource); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new Java object;
		/// transfer tells the base class whether the wrapper takes ownership of that reference.
		/// </summary>
		internal DefaultDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until the first construction through this overload looks it
		/// up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource;)V", "")]
		public unsafe DefaultDataSource (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource baseDataSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, a Java object exists for this wrapper, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource;)V";
				// The argument order must match the JNI signature in __id: Context, then
				// TransferListener, then DataSource.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (baseDataSource);
			if (GetType () != typeof (DefaultDataSource)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// The constructor ID is looked up only on the first call and reused by later
			// instances.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource;)V");
			// The Java object is created in two steps, with SetHandle between them, so the wrapper
			// is already bound to the new instance when the Java constructor is finished;
			// TransferLocalRef hands the local reference to the wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_Z;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;Z)V", "")]
		public unsafe DefaultDataSource (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener, string userAgent, bool allowCrossProtocolRedirects) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is turned into a Java string local reference, which the finally
			// block at the end of this constructor releases.
			IntPtr native_userAgent = JNIEnv.NewString (userAgent);

			const string __id = "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;Z)V";
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (native_userAgent);
				// The bool is passed as the Z (boolean) parameter that ends the signature.
				__args [3] = new JValue (allowCrossProtocolRedirects);
				if (GetType () != typeof (DefaultDataSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_Z == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;Z)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_Z, __args);
			} finally {
				// Runs even if creation throws, so the local reference is never left behind.
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_IIZ;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;IIZ)V", "")]
		public unsafe DefaultDataSource (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener, string userAgent, int connectTimeoutMillis, int readTimeoutMillis, bool allowCrossProtocolRedirects) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAgent = JNIEnv.NewString (userAgent);

			const string __id = "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;IIZ)V";
			try {
				// Six slots in the order of the IIZ signature: the connect timeout comes before
				// the read timeout, and both are in milliseconds according to their parameter
				// names.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				__args [2] = new JValue (native_userAgent);
				__args [3] = new JValue (connectTimeoutMillis);
				__args [4] = new JValue (readTimeoutMillis);
				__args [5] = new JValue (allowCrossProtocolRedirects);
				if (GetType () != typeof (DefaultDataSource)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_IIZ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Ljava/lang/String;IIZ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_IIZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Ljava_lang_String_IIZ, __args);
			} finally {
				// The user agent local reference is released here as well, on success or failure.
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_getUri;
		public unsafe global::Android.Net.Uri Uri {
			[global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				try {
					// The returned local reference is passed with TransferLocalRef, so the
					// resulting Uri wrapper owns it.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_close;
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			try {
				// Forwards straight to Java close; no managed state is changed.
				JNIEnv.CallVoidMethod  (Handle, id_close);
			} finally {
			}
		}

		static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		[global::Android.Runtime.Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
		public unsafe long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
		{
				// The DataSpec wrapper is packed as the single object argument required by the
				// open signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSpec);
			if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
			try {

				// The long that Java open returns is handed back unchanged.
				long __ret = JNIEnv.CallLongMethod (Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_read_arrayBII;
		[global::Android.Runtime.Register ("read", "([BII)I", "")]
		public unsafe int Read (byte[] buffer, int offset, int readLength)
		{
			if (id_read_arrayBII == IntPtr.Zero)
				id_read_arrayBII = JNIEnv.GetMethodID (class_ref, "read", "([BII)I");
			// Java works on its own array copy of buffer, so bytes written by Java read reach the
			// caller only through the copy-back below.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (readLength);

				// offset and readLength are passed through unchecked, so Java read applies them to
				// the array copy.
				int __ret = JNIEnv.CallIntMethod (Handle, id_read_arrayBII, __args);
				return __ret;
			} finally {
				// The copy-back and release run in finally, so any bytes Java wrote reach buffer
				// even if the call throws; nothing is copied back when buffer is null.
				if (buffer != null) {
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

	}
}
