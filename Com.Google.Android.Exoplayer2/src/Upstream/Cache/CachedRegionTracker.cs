/*
 * Implements ICacheListener by forwarding each call through JNI to a Java object that this wrapper
 * creates and holds. The constructor builds that Java object from a cache, a key string and a
 * chunk index. After that, the three span callbacks and GetRegionEndTimeMs each look up their Java
 * method ID once, pack their arguments in signature order and make a virtual call on the wrapped
 * object. Release is passed to Java and does not dispose the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
    /// <summary>
    /// The class is sealed, so every instance is exactly this type, and each method calls its Java
    /// counterpart on the wrapped object.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/cache/CachedRegionTracker", DoNotGenerateAcw=true)]
    public sealed class CachedRegionTracker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener
    {

        /// <summary>
        /// As C# consts, these values are copied into calling assemblies at build time and must
        /// match the Java class's constants of the same names.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("CACHED_TO_END")]
        public const int CachedToEnd = -2;

        [global::Android.Runtime.RegisterAttribute("NOT_CACHED")]
        public const int NotCached = -1;

        /// <summary>
        /// Constructor method ID, looked up on the first construction and reused afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_Lcom_google_android_exoplayer2_extractor_ChunkIndex_;
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;Lcom/google/android/exoplayer2/extractor/ChunkIndex;)V", "")]
        public unsafe CachedRegionTracker(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, string cacheKey, global::Com.Google.Android.Exoplayer2.Extractor.ChunkIndex chunkIndex) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is bound to this instance, so
            // construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // The key is converted before either construction path. The finally block deletes its
            // local reference on every exit, including the early return.
            IntPtr native_cacheKey = JNIEnv.NewString(cacheKey);
            try
            {
                // Three slots in signature order: cache, key, chunk index. The key goes as the
                // Java string reference, not as the managed string.
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(native_cacheKey);
                __args[2] = new JValue(chunkIndex);
                if (((object)this).GetType() != typeof(CachedRegionTracker))
                {
                    SetHandle(
                        JNIEnv.StartCreateInstance(this.GetType(), "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;Lcom/google/android/exoplayer2/extractor/ChunkIndex;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;Lcom/google/android/exoplayer2/extractor/ChunkIndex;)V", __args);
                    return;
                }

                // The constructor ID is cached after its first lookup, as for every other member
                // here.
                if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_Lcom_google_android_exoplayer2_extractor_ChunkIndex_ == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_Lcom_google_android_exoplayer2_extractor_ChunkIndex_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;Lcom/google/android/exoplayer2/extractor/ChunkIndex;)V");
                // TransferLocalRef makes this wrapper own the new Java object, and
                // FinishCreateInstance completes construction with the same three arguments.
                SetHandle(
                    JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_Lcom_google_android_exoplayer2_extractor_ChunkIndex_, __args),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_Lcom_google_android_exoplayer2_extractor_ChunkIndex_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_cacheKey);
            }
        }

        static IntPtr id_getRegionEndTimeMs_J;
        [global::Android.Runtime.RegisterAttribute("getRegionEndTimeMs", "(J)I", "")]
        public unsafe int GetRegionEndTimeMs(long byteOffset)
        {
            if (id_getRegionEndTimeMs_J == IntPtr.Zero)
                id_getRegionEndTimeMs_J = JNIEnv.GetMethodID(class_ref, "getRegionEndTimeMs", "(J)I");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(byteOffset);
            // The Handle cast selects the Java object this wrapper owns; if the Java method
            // throws, the exception reaches the caller.
            int __ret = JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getRegionEndTimeMs_J, __args);
            return __ret;
        }

        static IntPtr id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
        [global::Android.Runtime.RegisterAttribute("onSpanAdded", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "")]
        public unsafe void OnSpanAdded(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan span)
        {
            // Span-added callback: the cache and span are passed as Java references in that order.
            if (id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
                id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID(class_ref, "onSpanAdded", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(cache);
            __args[1] = new JValue(span);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
        }

        static IntPtr id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
        [global::Android.Runtime.RegisterAttribute("onSpanRemoved", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "")]
        public unsafe void OnSpanRemoved(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan span)
        {
            // Span-removed callback, with the same argument order as OnSpanAdded.
            if (id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
                id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID(class_ref, "onSpanRemoved", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(cache);
            __args[1] = new JValue(span);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
        }

        static IntPtr id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
        [global::Android.Runtime.RegisterAttribute("onSpanTouched", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "")]
        public unsafe void OnSpanTouched(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan oldSpan, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan newSpan)
        {
            // Span-touched callback: the order must stay cache, oldSpan, newSpan, since Java
            // matches the arguments by position.
            if (id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
                id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID(class_ref, "onSpanTouched", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(cache);
            __args[1] = new JValue(oldSpan);
            __args[2] = new JValue(newSpan);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
        }

        static IntPtr id_release;
        [global::Android.Runtime.RegisterAttribute("release", "()V", "")]
        public void Release()
        {
            // Method ID for release, looked up once. The call takes no arguments, so no JValue
            // array is built.
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID(class_ref, "release", "()V");
            // Only the Java-side release runs; the managed wrapper and its handle stay alive until
            // disposed separately.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_release);
        }

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass resolves the Java class on first use and returns the stored handle
                // afterwards.
                return JNIEnv.FindClass("com/google/android/exoplayer2/upstream/cache/CachedRegionTracker", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class as the type the wrapper binds.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(CachedRegionTracker);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, for example one that comes back from Java. transfer
        /// decides whether this wrapper owns it.
        /// </summary>
        internal CachedRegionTracker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
