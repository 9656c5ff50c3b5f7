/*
 * Exposes the Java HLS segment downloader to managed code. Each member looks up its Java method ID
 * once, keeps it in a static field, packs its arguments into a stack-allocated JValue array and
 * calls the method through JNIEnv on this peer's Handle. Every member call needs a live Handle, so
 * the constructor must finish creating or wrapping the Java object first. GetSegments takes a data
 * source, a manifest object and representation keys, and returns the segments as a managed list.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Offline
{
    /// <summary>
    /// Wrapper for downloading HLS streams.
    /// </summary>
    [Register("com/google/android/exoplayer2/source/hls/offline/HlsDownloader", DoNotGenerateAcw = true)]
    public sealed class HlsDownloader : Exoplayer2.Offline.SegmentDownloader
    {
        /// <summary>
        /// Holds the JNI class reference. FindClass fills it on the first read of class_ref and
        /// reuses it after that. The new modifier hides the base class's field of the same name.
        /// </summary>
        internal new static IntPtr java_class_handle;

        internal new static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/google/android/exoplayer2/source/hls/offline/HlsDownloader", ref java_class_handle); }
        }

        /// <summary>
        /// Reports this binding's Java class and managed type to the base peer code.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global ::System.Type ThresholdType
        {
            get { return typeof(HlsDownloader); }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the passed reference.
        /// </summary>
        internal HlsDownloader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_offline_DownloaderConstructorHelper_;
        [Register(".ctor", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/offline/DownloaderConstructorHelper;)V", "")]
        public HlsDownloader(global::Android.Net.Uri manifestUri, Exoplayer2.Offline.DownloaderConstructorHelper constructorHelper) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so no new one is created.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(manifestUri);
                __args[1] = new JValue(constructorHelper);
                // A managed subclass is created through its own type. On this path the constructor
                // is looked up by signature on every call, and no method ID is cached.
                if (GetType() != typeof(HlsDownloader))
                {
                    // SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
                    // peer is registered before the Java constructor body runs.
                    SetHandle(
                        JNIEnv.StartCreateInstance(GetType(), "(Landroid/net/Uri;Lcom/google/android/exoplayer2/offline/DownloaderConstructorHelper;)V",
                        __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Landroid/net/Uri;Lcom/google/android/exoplayer2/offline/DownloaderConstructorHelper;)V", __args);
                    return;
                }

                if (id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_offline_DownloaderConstructorHelper_ == IntPtr.Zero)
                    id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_offline_DownloaderConstructorHelper_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/offline/DownloaderConstructorHelper;)V");
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_offline_DownloaderConstructorHelper_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_offline_DownloaderConstructorHelper_, __args);
            }
        }

        static IntPtr id_getAllRepresentationKeys;
        [Register("getAllRepresentationKeys", "()[Ljava/lang/Object;", "")]
        public override Java.Lang.Object[] GetAllRepresentationKeys()
        {
            if (id_getAllRepresentationKeys == IntPtr.Zero)
                id_getAllRepresentationKeys = JNIEnv.GetMethodID(class_ref, "getAllRepresentationKeys", "()[Ljava/lang/Object;");
            // TransferLocalRef lets GetArray take over the local reference that the call returns
            // and release it.
            return (Java.Lang.Object[])JNIEnv.GetArray(JNIEnv.CallObjectMethod(Handle, id_getAllRepresentationKeys), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
        }


        static IntPtr id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_;
        [Register("getManifest", "(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Ljava/lang/Object;", "")]
        public override unsafe Java.Lang.Object GetManifest(Exoplayer2.Upstream.IDataSource dataSource, global::Android.Net.Uri uri)
        {
            if (id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_ == IntPtr.Zero)
                id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_ = JNIEnv.GetMethodID(class_ref, "getManifest", "(Lcom/google/android/exoplayer2/upstream/DataSource;Landroid/net/Uri;)Ljava/lang/Object;");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(dataSource);
            __args[1] = new JValue(uri);
            // The returned Java object is wrapped as a plain Java.Lang.Object; callers must cast
            // it to the real manifest type.
            var __rm = Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_getManifest_Lcom_google_android_exoplayer2_upstream_DataSource_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        static IntPtr id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z;
        [Register("getSegments", "(Lcom/google/android/exoplayer2/upstream/DataSource;Ljava/lang/Object;[Ljava/lang/Object;Z)Ljava/util/List;", "")]
        protected override unsafe System.Collections.Generic.IList<Exoplayer2.Offline.SegmentDownloader.Segment> GetSegments(Exoplayer2.Upstream.IDataSource dataSource, Java.Lang.Object manifest, Java.Lang.Object[] keys, bool allowIndexLoadErrors)
        {
            if (id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z == IntPtr.Zero)
                id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z = JNIEnv.GetMethodID(class_ref, "getSegments", "(Lcom/google/android/exoplayer2/upstream/DataSource;Ljava/lang/Object;[Ljava/lang/Object;Z)Ljava/util/List;");
            // Copies the managed keys into a new Java array that exists only for this call.
            IntPtr native_keys = JNIEnv.NewArray(keys);
            try
            {
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(dataSource);
                __args[1] = new JValue(manifest);
                __args[2] = new JValue(native_keys);
                __args[3] = new JValue(allowIndexLoadErrors);
                // Exposes the Java list through JavaList so that callers get an IList of Segment.
                var __rm = JavaList<Exoplayer2.Offline.SegmentDownloader.Segment>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getSegments_Lcom_google_android_exoplayer2_upstream_DataSource_Ljava_lang_Object_arrayLjava_lang_Object_Z, __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            }
            finally
            {
                // Copies the elements back so that changes made on the Java side reach the
                // caller's array, then frees the local array reference. When keys is null, neither
                // step runs. Because this is a finally block, it also runs when the Java call
                // throws.
                if (keys != null)
                {
                    JNIEnv.CopyArray(native_keys, keys);
                    JNIEnv.DeleteLocalRef(native_keys);
                }
            }

        }

    }
}
