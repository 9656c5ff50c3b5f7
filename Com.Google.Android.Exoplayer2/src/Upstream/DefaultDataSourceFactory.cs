/*
 * Wraps a Java DefaultDataSourceFactory object, which hands out IDataSource instances through
 * CreateDataSource. The three constructors take a Context together with a TransferListener and a
 * base factory, a user agent, or both a user agent and a listener. Each constructor builds the
 * Java object and binds its handle to this wrapper. CreateDataSource caches its Java method ID in
 * a static field and then wraps whatever object Java returns. The Java class is looked up once
 * through class_ref and kept in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/upstream/DefaultDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class DefaultDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory {

		/// <summary>
		/// Cached Java class reference, filled on the first read of class_ref and shared by the
		/// constructors and CreateDataSource.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultDataSourceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class uses this Java class and the managed type below to describe this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDataSourceFactory); }
		}

		/// <summary>
		/// Binds to an existing Java reference rather than constructing a new factory; transfer
		/// sets who owns that reference.
		/// </summary>
		internal DefaultDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the constructor overload that takes a base factory; it stays zero until
		/// first use.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", "")]
		public unsafe DefaultDataSourceFactory (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory baseDataSourceFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V";
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (context);
				__args [1] = new JValue (listener);
				// The base factory is passed as a DataSource$Factory, matching the last type in
				// the signature.
				__args [2] = new JValue (baseDataSourceFactory);
			if (GetType () != typeof (DefaultDataSourceFactory)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/upstream/TransferListener;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V");
			// Creation is split into two steps, with the handle bound between them;
			// TransferLocalRef gives the local reference to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_upstream_TransferListener_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args);
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe DefaultDataSourceFactory (global::Android.Content.Context context, string userAgent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The user agent becomes a Java string local reference that must be released once
			// construction is done.
			IntPtr native_userAgent = JNIEnv.NewString (userAgent);

			const string __id = "(Landroid/content/Context;Ljava/lang/String;)V";
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_userAgent);
				if (GetType () != typeof (DefaultDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// This overload's constructor ID is looked up only once.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// The Java string is released in finally, so construction that throws does not
				// leave it behind.
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "")]
		public unsafe DefaultDataSourceFactory (global::Android.Content.Context context, string userAgent, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_userAgent = JNIEnv.NewString (userAgent);

			const string __id = "(Landroid/content/Context;Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V";
			try {
				JValue* __args = stackalloc JValue [3];
				// In this overload the user agent comes before the listener, matching its
				// signature; the first constructor takes the listener second instead.
				__args [0] = new JValue (context);
				__args [1] = new JValue (native_userAgent);
				__args [2] = new JValue (listener);
				if (GetType () != typeof (DefaultDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/TransferListener;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args);
			} finally {
				// The local user agent reference is released whether or not construction succeeds.
				JNIEnv.DeleteLocalRef (native_userAgent);
			}
		}

		static IntPtr id_createDataSource;
		[global::Android.Runtime.Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource ()
		{
				try {
					// The createDataSource ID is cached after its first lookup.
					if (id_createDataSource == IntPtr.Zero)
						id_createDataSource = JNIEnv.GetMethodID (class_ref, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;");
				// Each call makes a Java call; the returned local reference is wrapped as
				// IDataSource with TransferLocalRef, so the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSource), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
