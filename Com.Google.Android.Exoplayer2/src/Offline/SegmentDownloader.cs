/*
 * Gives .NET a concrete type for Java segment downloader objects whose managed class is abstract.
 * Each override resolves its Java method ID once, keeps it in a static field, and calls through
 * JNI on the wrapped handle. GetAllRepresentationKeys converts a Java object array, and
 * GetManifest wraps the returned manifest object. GetSegments marshals an object and an array into
 * local references, converts the returned Java list, then copies array changes back and frees the
 * references.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Offline {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.offline']/class[@name='SegmentDownloader']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/offline/SegmentDownloader", DoNotGenerateAcw=true)]
	internal class SegmentDownloaderInvoker : SegmentDownloader {
		/// <summary>
		/// These static method IDs stay zero until each method's first call, and every instance
		/// reuses them after that.
		/// </summary>
		static IntPtr id_getAllRepresentationKeys;
		static IntPtr id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_;
		static IntPtr id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z;
		/// <summary>
		/// Passes the handle and its ownership straight to the base; no type check happens here.
		/// </summary>
		public SegmentDownloaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (SegmentDownloaderInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.offline']/class[@name='SegmentDownloader']/method[@name='getAllRepresentationKeys' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAllRepresentationKeys", "()[Ljava/lang/Object;", "GetGetAllRepresentationKeysHandler")]
		public override global::Java.Lang.Object[] GetAllRepresentationKeys ()
		{
			if (id_getAllRepresentationKeys == IntPtr.Zero)
				id_getAllRepresentationKeys = JNIEnv.GetMethodID (class_ref, "getAllRepresentationKeys", "()[Ljava/lang/Object;");
			// The returned array's local reference is transferred to GetArray, which builds a
			// managed Java.Lang.Object array from its elements.
			return (global::Java.Lang.Object[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAllRepresentationKeys), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.offline']/class[@name='SegmentDownloader']/method[@name='getManifest' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getManifest", "(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Ljava/lang/Object;", "GetGetManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_Handler")]
		public override unsafe global::Java.Lang.Object GetManifest (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource p0, global::Android.Net.Uri p1)
		{
			if (id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_ == IntPtr.Zero)
				id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_ = JNIEnv.GetMethodID (class_ref, "getManifest", "(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The manifest comes back as an untyped Java.Lang.Object that wraps whatever the Java
			// method produced.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.offline']/class[@name='SegmentDownloader']/method[@name='getSegments' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object[]'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("getSegments", "(Lcom/google/android/exoplayer2/upstream/DataSource;Ljava/lang/Object;[Ljava/lang/Object;Z)Ljava/util/List;", "GetGetSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_ZHandler")]
		protected override unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Offline.SegmentDownloader.Segment> GetSegments (global::Com.Google.Android.Exoplayer2.Upstream.IDataSource p0, global::Java.Lang.Object p1, global::Java.Lang.Object[] p2, bool p3)
		{
			if (id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z == IntPtr.Zero)
				id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z = JNIEnv.GetMethodID (class_ref, "getSegments", "(Lcom/google/android/exoplayer2/upstream/DataSource;Ljava/lang/Object;[Ljava/lang/Object;Z)Ljava/util/List;");
			// Converted to a local reference before the call because these JValue slots take raw
			// handles; it is released in the finally block even if the Java call throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			// The managed array is copied into a new Java array for the call.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// The returned java.util.List is exposed through JavaList, and TransferLocalRef
				// gives that wrapper ownership of the local reference.
				global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Offline.SegmentDownloader.Segment> __ret = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Offline.SegmentDownloader.Segment>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs after the return value is built, and also when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				// Only a non-null array has a Java copy to sync: CopyArray writes any changes the
				// Java method made back into p2 before the local reference is freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

	}
}
