/*
 * Binds a Java file data source, and a nested Java IOException subclass for its failures, into
 * managed types. Both constructors and the nested exception's constructor follow one path. Each
 * returns if a handle is already set, packs its arguments into a stack block, looks up and caches
 * the Java constructor ID, creates the Java object and takes ownership of its local reference.
 * Open, Read, Close and Uri then forward to that Java object, each caching its method ID on the
 * first call. Every cached ID and class reference is static and shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/FileDataSource", DoNotGenerateAcw=true)]
	public sealed partial class FileDataSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource.FileDataSourceException']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/FileDataSource$FileDataSourceException", DoNotGenerateAcw=true)]
		public partial class FileDataSourceException : global::Java.IO.IOException {
			/// <summary>
			/// Hides the IOException base's class cache so the nested type keeps its own reference;
			/// class_ref below is marked new for the same reason.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/FileDataSource$FileDataSourceException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (FileDataSourceException); }
			}

			/// <summary>
			/// Wraps an existing Java exception object; it is protected so derived types can chain
			/// to it.
			/// </summary>
			protected FileDataSourceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached ID of the Java constructor that takes an IOException cause.
			/// </summary>
			static IntPtr id_ctor_Ljava_io_IOException_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource.FileDataSourceException']/constructor[@name='FileDataSource.FileDataSourceException' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/io/IOException;)V", "")]
			public unsafe FileDataSourceException (global::Java.IO.IOException cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A set handle means a Java object is already attached, so none is created.
				if (Handle != IntPtr.Zero)
					return;

				JValue* __args = stackalloc JValue [1];
				// The cause goes into the single argument slot as its Java reference.
				__args [0] = new JValue (cause);
				// This class is not sealed, so a managed subclass takes this branch. The Java
				// object is then created for the subclass's type by signature string, and the
				// cached constructor ID of this class is not used.
				if (GetType () != typeof (FileDataSourceException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/IOException;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/IOException;)V", __args);
					return;
				}

				// Only the exact type reaches this lookup, so the ID always belongs to the
				// FileDataSourceException Java class.
				if (id_ctor_Ljava_io_IOException_ == IntPtr.Zero)
					id_ctor_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/IOException;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_IOException_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_IOException_, __args);
			}

		}

		/// <summary>
		/// FileDataSource's own class reference cache, separate from the nested exception's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/FileDataSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDataSource); }
		}

		internal FileDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/constructor[@name='FileDataSource' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FileDataSource () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (FileDataSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up once; later constructions reuse the cached ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// No arguments and no local references are involved, so unlike the string-taking
			// constructors this path needs no try/finally.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes a TransferListener.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/constructor[@name='FileDataSource' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.TransferListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "")]
		public unsafe FileDataSource (global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The listener goes into the single argument slot as its Java reference.
			__args [0] = new JValue (listener);
			if (GetType () != typeof (FileDataSource)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V");
			// The handle is stored before FinishCreateInstance runs the Java constructor, so the
			// wrapper is already bound to the object while it is being constructed.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args);
		}

		/// <summary>
		/// Cached ID of the Java getUri method.
		/// </summary>
		static IntPtr id_getUri;
		public global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/method[@name='getUri' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				// Returns the Java Uri wrapped, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Forwards to the Java close method of the object behind Handle.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[global::Android.Runtime.Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
		public unsafe long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
		{
			if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSpec);
			// Returns the long from the Java open method unchanged.
			long __ret = JNIEnv.CallLongMethod (Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
			return __ret;
		}

		static IntPtr id_read_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSource']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("read", "([BII)I", "")]
		public unsafe int Read (byte[] buffer, int offset, int readLength)
		{
			if (id_read_arrayBII == IntPtr.Zero)
				id_read_arrayBII = JNIEnv.GetMethodID (class_ref, "read", "([BII)I");
			// The Java method receives a Java copy of buffer, while offset and readLength pass
			// through as given and are not checked here.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (readLength);
				int __ret = JNIEnv.CallIntMethod (Handle, id_read_arrayBII, __args);
				return __ret;
			} finally {
				if (buffer != null) {
					// The copy back runs in finally, so it also happens when the Java call throws,
					// and the caller sees any bytes Java wrote; a null buffer skips both the copy
					// and the delete.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

	}
}
