/*
 * Lets managed code create an offline license helper from the media player library's drm package
 * and call its license and property methods through JNI. Each instance method forwards to the Java
 * object behind Handle. The three static NewWidevineInstance overloads call Java factory methods
 * and wrap what they return. Every method looks up its JNI method ID once, caches it in a static
 * field, fills a stackalloc argument block, turns strings, byte arrays and dictionaries into local
 * JNI references, and frees them in a finally block. An instance must come from the constructor or
 * a factory before any instance method is called, because they all dispatch through its Handle.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Util;
using Android.Util;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Drm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/OfflineLicenseHelper", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.drm.ExoMediaCrypto"})]
	public sealed class OfflineLicenseHelper : global::Java.Lang.Object {

		// Cached Java class reference, filled by FindClass the first time class_ref is read; zero
		// means the class has not been looked up yet.
		internal static new IntPtr java_class_handle;
		// Every method ID lookup and every static call goes through this property, so the class
		// lookup is done once and reused.
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/drm/OfflineLicenseHelper", ref java_class_handle);
			}
		}

		// The Java.Lang.Object base compares against this class, together with ThresholdType, to
		// tell calls on this exact bound type from calls on a managed subtype.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Paired with ThresholdClass: the managed type that corresponds to the Java class resolved
		// by class_ref.
		protected override global::System.Type ThresholdType {
			get { return typeof (OfflineLicenseHelper); }
		}

		// Used when a Java reference already exists, for example when GetObject wraps the result
		// of a factory method; the transfer mode decides how this wrapper treats that reference.
		internal OfflineLicenseHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached JNI constructor ID for the four-argument Java constructor; stays zero until the
		// first construction of an exact OfflineLicenseHelper.
		static IntPtr id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/constructor[@name='OfflineLicenseHelper' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm&lt;T&gt;'] and parameter[3][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;)V", "")]
		public unsafe OfflineLicenseHelper (global::Java.Util.UUID uuid, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm mediaDrm, global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so a non-zero Handle here means a Java
			// peer is already attached, and the constructor returns without creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a local reference to a Java map so it can be passed as a JNI
			// argument; the finally block deletes that reference on both creation paths below.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				// Argument order must match the JNI signature string: UUID, media DRM, callback,
				// then the map.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (uuid);
				__args [1] = new JValue (mediaDrm);
				__args [2] = new JValue (callback);
				__args [3] = new JValue (native_optionalKeyRequestParameters);
				// When the runtime type is not exactly OfflineLicenseHelper, the Java object is
				// created through the type-based StartCreateInstance overload using the signature
				// string, and the cached constructor ID is not used.
				if (GetType () != typeof (OfflineLicenseHelper)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction of the object Handle now refers to; the return skips
					// the exact-type path below, while the finally block still deletes the map
					// reference.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;)V", __args);
					return;
				}

				// The constructor ID is resolved on the first exact-type construction and reused
				// by every later one.
				if (id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_ == IntPtr.Zero)
					id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then holds
				// it through Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_, __args);
			} finally {
				// Deleting the map's local reference drops only this call's JNI reference to it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

		// Cached method ID for downloadLicense; zero until the first call.
		static IntPtr id_downloadLicense_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='downloadLicense' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("downloadLicense", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)[B", "")]
		public unsafe byte[] DownloadLicense (global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData)
		{
			// Same lazy lookup as the constructor ID: the first call resolves the method on
			// class_ref and later calls reuse the cached value.
			if (id_downloadLicense_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
				id_downloadLicense_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetMethodID (class_ref, "downloadLicense", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)[B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drmInitData);
			// GetArray turns the returned Java byte array into a managed byte[]; TransferLocalRef
			// lets it dispose of the local reference once converted.
			var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_downloadLicense_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __rm;
		}

		// Cached method ID for getLicenseDurationRemainingSec; zero until the first call.
		static IntPtr id_getLicenseDurationRemainingSec_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='getLicenseDurationRemainingSec' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getLicenseDurationRemainingSec", "([B)Landroid/util/Pair;", "")]
		public unsafe global::Android.Util.Pair GetLicenseDurationRemainingSec (byte[] offlineLicenseKeySetId)
		{
			if (id_getLicenseDurationRemainingSec_arrayB == IntPtr.Zero)
				id_getLicenseDurationRemainingSec_arrayB = JNIEnv.GetMethodID (class_ref, "getLicenseDurationRemainingSec", "([B)Landroid/util/Pair;");
			// The managed key set ID is turned into a Java byte array for the call.
			IntPtr native_offlineLicenseKeySetId = JNIEnv.NewArray (offlineLicenseKeySetId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_offlineLicenseKeySetId);
				// The returned Java pair is wrapped as Android.Util.Pair by GetObject, which takes
				// over the local reference through TransferLocalRef.
				global::Android.Util.Pair __ret = global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallObjectMethod  (Handle, id_getLicenseDurationRemainingSec_arrayB, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// For a null input, the copy-back and delete are skipped. Otherwise the Java
				// array's contents are written back into the caller's array before its local
				// reference is freed. For example, a 16-byte ID passed in ends up holding whatever
				// those 16 Java bytes contain after the call, which matches the input if Java left
				// them unchanged.
				if (offlineLicenseKeySetId != null) {
					JNIEnv.CopyArray (native_offlineLicenseKeySetId, offlineLicenseKeySetId);
					JNIEnv.DeleteLocalRef (native_offlineLicenseKeySetId);
				}
			}
		}

		// Cached method ID for getPropertyByteArray; zero until the first call.
		static IntPtr id_getPropertyByteArray_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='getPropertyByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyByteArray", "(Ljava/lang/String;)[B", "")]
		public unsafe byte[] GetPropertyByteArray (string key)
		{
			if (id_getPropertyByteArray_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyByteArray_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyByteArray", "(Ljava/lang/String;)[B");
			// The key becomes a local Java string reference, deleted in the finally block even if
			// the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// Same conversion as DownloadLicense: the returned Java array becomes a managed
				// byte[], and its local reference is released by GetArray.
				var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPropertyByteArray_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Cached method ID for getPropertyString; zero until the first call.
		static IntPtr id_getPropertyString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='getPropertyString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetPropertyString (string key)
		{
			if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
					// GetString turns the returned Java string into a managed string and releases
					// its local reference; returning from inside try still runs the finally that
					// deletes native_key.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPropertyString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Cached static method ID for the three-argument NewWidevineInstance overload; each
		// overload keeps its own field because a JNI method ID belongs to one exact signature.
		static IntPtr id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='newWidevineInstance' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.android.exoplayer2.upstream.HttpDataSource.Factory']]"
		[Register ("newWidevineInstance", "(Ljava/lang/String;ZLcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper NewWidevineInstance (string defaultLicenseUrl, bool forceDefaultLicenseUrl, global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactory httpDataSourceFactory)
		{
			// GetStaticMethodID is used because the factory is called on class_ref rather than on
			// an instance Handle.
			if (id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_ == IntPtr.Zero)
				id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "newWidevineInstance", "(Ljava/lang/String;ZLcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;");
			IntPtr native_defaultLicenseUrl = JNIEnv.NewString (defaultLicenseUrl);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_defaultLicenseUrl);
				// The bool goes straight into a JValue; only the string needs a local reference
				// that must be freed.
				__args [1] = new JValue (forceDefaultLicenseUrl);
				__args [2] = new JValue (httpDataSourceFactory);
				// GetObject wraps the returned Java reference as OfflineLicenseHelper under
				// TransferLocalRef, which is how callers receive a usable instance without running
				// the public constructor.
				global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper __ret = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultLicenseUrl);
			}
		}

		// Cached static method ID for the four-argument overload, which adds a map of optional key
		// request parameters to the three-argument form.
		static IntPtr id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_Ljava_util_HashMap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='newWidevineInstance' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.google.android.exoplayer2.upstream.HttpDataSource.Factory'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("newWidevineInstance", "(Ljava/lang/String;ZLcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;Ljava/util/HashMap;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper NewWidevineInstance (string defaultLicenseUrl, bool forceDefaultLicenseUrl, global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactory httpDataSourceFactory, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters)
		{
			if (id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_Ljava_util_HashMap_ == IntPtr.Zero)
				id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_Ljava_util_HashMap_ = JNIEnv.GetStaticMethodID (class_ref, "newWidevineInstance", "(Ljava/lang/String;ZLcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;Ljava/util/HashMap;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;");
			IntPtr native_defaultLicenseUrl = JNIEnv.NewString (defaultLicenseUrl);
			// Both the URL string and the map become local references before the try, and the
			// finally block deletes both after the static call.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_defaultLicenseUrl);
				__args [1] = new JValue (forceDefaultLicenseUrl);
				__args [2] = new JValue (httpDataSourceFactory);
				__args [3] = new JValue (native_optionalKeyRequestParameters);
				global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper __ret = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newWidevineInstance_Ljava_lang_String_ZLcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultLicenseUrl);
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

		// Cached static method ID for the two-argument overload, which passes neither the bool
		// flag nor a map; JNI tells it apart by its own signature string.
		static IntPtr id_newWidevineInstance_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='newWidevineInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.google.android.exoplayer2.upstream.HttpDataSource.Factory']]"
		[Register ("newWidevineInstance", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper NewWidevineInstance (string defaultLicenseUrl, global::Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactory httpDataSourceFactory)
		{
			if (id_newWidevineInstance_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_ == IntPtr.Zero)
				id_newWidevineInstance_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_ = JNIEnv.GetStaticMethodID (class_ref, "newWidevineInstance", "(Ljava/lang/String;Lcom/google/android/exoplayer2/upstream/HttpDataSource$Factory;)Lcom/google/android/exoplayer2/drm/OfflineLicenseHelper;");
			IntPtr native_defaultLicenseUrl = JNIEnv.NewString (defaultLicenseUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_defaultLicenseUrl);
				__args [1] = new JValue (httpDataSourceFactory);
				// Wrapped the same way as the other factory overloads, with GetObject taking over
				// the local reference.
				global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper __ret = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.OfflineLicenseHelper> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newWidevineInstance_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_HttpDataSource_Factory_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultLicenseUrl);
			}
		}

		// Cached method ID for release; zero until the first call.
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// No arguments, so there are no local references to free; this wrapper's Handle is
			// left unchanged by the call.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		// Cached method ID for releaseLicense; zero until the first call.
		static IntPtr id_releaseLicense_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='releaseLicense' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("releaseLicense", "([B)V", "")]
		public unsafe void ReleaseLicense (byte[] offlineLicenseKeySetId)
		{
			if (id_releaseLicense_arrayB == IntPtr.Zero)
				id_releaseLicense_arrayB = JNIEnv.GetMethodID (class_ref, "releaseLicense", "([B)V");
			// The key set ID becomes a Java byte array, as in GetLicenseDurationRemainingSec.
			IntPtr native_offlineLicenseKeySetId = JNIEnv.NewArray (offlineLicenseKeySetId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_offlineLicenseKeySetId);
				JNIEnv.CallVoidMethod  (Handle, id_releaseLicense_arrayB, __args);
			} finally {
				// Same copy-back rule as GetLicenseDurationRemainingSec: skipped for null,
				// otherwise the Java contents are written into the caller's array before the
				// reference is deleted.
				if (offlineLicenseKeySetId != null) {
					JNIEnv.CopyArray (native_offlineLicenseKeySetId, offlineLicenseKeySetId);
					JNIEnv.DeleteLocalRef (native_offlineLicenseKeySetId);
				}
			}
		}

		// Cached method ID for renewLicense; zero until the first call.
		static IntPtr id_renewLicense_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='renewLicense' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("renewLicense", "([B)[B", "")]
		public unsafe byte[] RenewLicense (byte[] offlineLicenseKeySetId)
		{
			if (id_renewLicense_arrayB == IntPtr.Zero)
				id_renewLicense_arrayB = JNIEnv.GetMethodID (class_ref, "renewLicense", "([B)[B");
			IntPtr native_offlineLicenseKeySetId = JNIEnv.NewArray (offlineLicenseKeySetId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_offlineLicenseKeySetId);
				// Two arrays are involved: the returned one comes from GetArray, while the input
				// array is refreshed separately by the copy-back in the finally block.
				var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_renewLicense_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __rm;
			} finally {
				// The input array is written back and its local reference freed only when a
				// non-null array was passed.
				if (offlineLicenseKeySetId != null) {
					JNIEnv.CopyArray (native_offlineLicenseKeySetId, offlineLicenseKeySetId);
					JNIEnv.DeleteLocalRef (native_offlineLicenseKeySetId);
				}
			}
		}

		// Cached method ID for setPropertyByteArray; zero until the first call.
		static IntPtr id_setPropertyByteArray_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='setPropertyByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("setPropertyByteArray", "(Ljava/lang/String;[B)V", "")]
		public unsafe void SetPropertyByteArray (string key, byte[] value)
		{
			if (id_setPropertyByteArray_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setPropertyByteArray_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setPropertyByteArray", "(Ljava/lang/String;[B)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// Key and value become separate local references, so the finally block has to free
			// each of them.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setPropertyByteArray_Ljava_lang_String_arrayB, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// The key reference is always deleted, but the value array is copied back and
				// freed only when value was non-null.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached method ID for setPropertyString; zero until the first call.
		static IntPtr id_setPropertyString_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='OfflineLicenseHelper']/method[@name='setPropertyString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPropertyString (string key, string value)
		{
			if (id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_key = JNIEnv.NewString (key);
			// Both strings become local references before the try, and the finally block deletes
			// both after the Java call, even if that call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setPropertyString_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

	}
}
