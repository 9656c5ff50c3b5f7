/*
 * Wraps a Java factory that hands out file data sources. A constructor, with or without a
 * TransferListener, creates the Java factory and binds this object to it. CreateDataSource then
 * calls the Java factory through Handle and wraps each returned data source as IDataSource. The
 * constructor IDs and the createDataSource method ID are cached in static fields on first use and
 * shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/FileDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed partial class FileDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory {
		/// <summary>
		/// Own class reference cache, hiding the base class's field.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/FileDataSourceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDataSourceFactory); }
		}

		/// <summary>
		/// Wraps an existing Java factory object under the given ownership rule.
		/// </summary>
		internal FileDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']/constructor[@name='FileDataSourceFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FileDataSourceFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (FileDataSourceFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creates the Java factory with no arguments and takes ownership of its local
			// reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']/constructor[@name='FileDataSourceFactory' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.TransferListener']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", "")]
		public unsafe FileDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener listener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			// The listener is the single constructor argument, passed as its Java reference.
			__args [0] = new JValue (listener);
			if (GetType () != typeof (FileDataSourceFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/TransferListener;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_, __args);
		}

		/// <summary>
		/// Cached ID of the Java createDataSource method; it stays zero until the first call.
		/// </summary>
		static IntPtr id_createDataSource;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']/method[@name='createDataSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource ()
		{
			if (id_createDataSource == IntPtr.Zero)
				id_createDataSource = JNIEnv.GetMethodID (class_ref, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;");
			// Each call asks the Java factory for a data source and wraps the returned local
			// reference, and the wrapper takes ownership of that reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSource), JniHandleOwnership.TransferLocalRef);
		}

	}
}
