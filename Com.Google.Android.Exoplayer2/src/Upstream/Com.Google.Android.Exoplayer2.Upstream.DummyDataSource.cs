/*
 * Exposes a Java data source and its static members to managed code through JNI. The static
 * Factory and Instance properties read Java static fields on each access and cache only the field
 * IDs. Open, Read, Close and Uri forward to the Java object behind Handle, and each caches its
 * method ID on first use. Read hands the Java side a copy of the caller's byte array and copies
 * the result back.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DummyDataSource", DoNotGenerateAcw=true)]
	public sealed partial class DummyDataSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource {
		/// <summary>
		/// Field ID of the Java static FACTORY field; it stays zero until Factory is first read.
		/// </summary>
		static IntPtr FACTORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/field[@name='FACTORY']"
		[global::Android.Runtime.Register ("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory Factory {
			get {
				if (FACTORY_jfieldId == IntPtr.Zero)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/upstream/DataSource$Factory;");

				// The field is read on every access, so the result reflects the Java field's
				// current value; the returned local reference is handed to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr INSTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Google.Android.Exoplayer2.Upstream.DummyDataSource Instance {
			get {
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lcom/google/android/exoplayer2/upstream/DummyDataSource;");

				// As with Factory, the field is read anew each time and only its ID is cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.DummyDataSource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Own cached Java class reference, hiding the base class's field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DummyDataSource", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DummyDataSource); }
		}

		/// <summary>
		/// Wraps an existing Java object, such as the one read from INSTANCE, under the given
		/// ownership rule.
		/// </summary>
		internal DummyDataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getUri;
		public global::Android.Net.Uri Uri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/method[@name='getUri' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				if (id_getUri == IntPtr.Zero)
					id_getUri = JNIEnv.GetMethodID (class_ref, "getUri", "()Landroid/net/Uri;");
				// Wraps the Java Uri and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Forwards to the Java close method of the object behind Handle.
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[global::Android.Runtime.Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "")]
		public unsafe long Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
		{
			if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSpec);
			// Returns the long from the Java open method for this DataSpec unchanged.
			long __ret = JNIEnv.CallLongMethod (Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
			return __ret;
		}

		static IntPtr id_read_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='DummyDataSource']/method[@name='read' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("read", "([BII)I", "")]
		public unsafe int Read (byte[] buffer, int offset, int readLength)
		{
			if (id_read_arrayBII == IntPtr.Zero)
				id_read_arrayBII = JNIEnv.GetMethodID (class_ref, "read", "([BII)I");
			// JNI cannot write into a managed array, so the Java method works on a Java array copy
			// of buffer, and its bytes reach the caller only through the copy back in finally.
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
					// The whole array is copied back, not only readLength bytes: with a 4096-byte
					// buffer and readLength 16, all 4096 bytes cross in each direction. A null
					// buffer skips both the copy and the delete.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}

	}
}
