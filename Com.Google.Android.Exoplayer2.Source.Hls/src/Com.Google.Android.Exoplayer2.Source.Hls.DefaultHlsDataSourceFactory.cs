/*
 * Wraps a Java factory that takes an int data type and produces a data source object, built around
 * an upstream data source factory supplied by the caller. Construction passes that upstream
 * factory to the Java constructor as its single JNI argument. CreateDataSource forwards each call
 * to the Java method and wraps the returned reference as an IDataSource. The class reference and
 * both method IDs are cached in static fields after their first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsDataSourceFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/DefaultHlsDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class DefaultHlsDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactory {
		/// <summary>
		/// Zero until class_ref first calls FindClass, which stores the class it finds here.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/DefaultHlsDataSourceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHlsDataSourceFactory); }
		}

		/// <summary>
		/// Used when Java hands back an existing object, so no Java constructor runs.
		/// </summary>
		internal DefaultHlsDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsDataSourceFactory']/constructor[@name='DefaultHlsDataSourceFactory' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource.Factory']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", "")]
		public unsafe DefaultHlsDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory dataSourceFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {


				// One JNI argument slot on the stack holds the reference for dataSourceFactory,
				// which goes to the Java constructor.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (dataSourceFactory);
				// A C# subclass needs its own Java peer for its runtime type, so its constructor
				// is found by signature instead of through the cached ID.
				if (GetType () != typeof (DefaultHlsDataSourceFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", __args);
					return;
				}

				// The constructor ID is looked up only on the first construction, and later
				// constructions reuse it.
				if (id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args);
			} finally {
			}
		}

		static IntPtr id_createDataSource_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='DefaultHlsDataSourceFactory']/method[@name='createDataSource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createDataSource", "(I)Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource (int dataType)
		{
			// Resolved on the first call only and reused afterward, like the constructor ID.
			if (id_createDataSource_I == IntPtr.Zero)
				id_createDataSource_I = JNIEnv.GetMethodID (class_ref, "createDataSource", "(I)Lcom/google/android/exoplayer2/upstream/DataSource;");

			var __args = stackalloc JValue [1];
			__args [0] = new JValue (dataType);
			// The Java call returns a local reference, and TransferLocalRef hands it to the new
			// wrapper, which then owns it, so this method does not delete it.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSource_I, __args), JniHandleOwnership.TransferLocalRef);

			return __rm;
		}

	}
}
