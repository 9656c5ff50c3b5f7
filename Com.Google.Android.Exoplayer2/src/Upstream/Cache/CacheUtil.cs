/*
 * Exposes a Java caching helper class and its counter object to managed code by forwarding every
 * call through JNI. Each static method looks up its Java method ID once, packs its arguments into
 * a stack-allocated JValue array in signature order, and calls the static Java method on the class
 * that class_ref resolves. CachingCounters wraps a Java object whose three long fields are read
 * and written in place through cached field IDs, so no managed copy of them exists. A counters
 * object passed into Cache or GetCached can be read afterwards. Java calls to totalCachedBytes can
 * be routed back into a managed override through the registered handler.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
    /// <summary>
    /// Holds only static entry points; its one constructor is internal and wraps an existing Java
    /// reference, so code outside this assembly cannot create an instance.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/cache/CacheUtil", DoNotGenerateAcw=true)]
    public sealed class CacheUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// As a C# const, 131072 (128 × 1024) is copied into each calling assembly at build time,
        /// so callers keep the old value until they are rebuilt.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("DEFAULT_BUFFER_SIZE_BYTES")]
        public const int DefaultBufferSizeBytes = 131072;

        /// <summary>
        /// Mutable wrapper over a Java counters object. Unlike CacheUtil it is not sealed, so its
        /// constructor and TotalCachedBytes carry extra paths for managed subclasses.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters", DoNotGenerateAcw=true)]
        public class CachingCounters : global::Java.Lang.Object
        {
            /// <summary>
            /// Field ID for the Java long field. It is resolved on the first get or set and then
            /// reused for as long as the class stays loaded.
            /// </summary>
            static IntPtr alreadyCachedBytes_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheUtil.CachingCounters']/field[@name='alreadyCachedBytes']"
            [Register("alreadyCachedBytes")]
            public long AlreadyCachedBytes
            {
                get
                {
                    // Both accessors share this lazy lookup, and a race between threads at worst
                    // repeats it. "J" is the JNI type code for long.
                    if (alreadyCachedBytes_jfieldId == System.IntPtr.Zero)
                        alreadyCachedBytes_jfieldId = JNIEnv.GetFieldID(class_ref, "alreadyCachedBytes", "J");
                    // Reads straight from the Java object on every access, so a value the Java
                    // side stored during a call is visible on the next read without any refresh.
                    return JNIEnv.GetLongField(base.Handle, alreadyCachedBytes_jfieldId);
                }
                set
                {
                    if (alreadyCachedBytes_jfieldId == System.IntPtr.Zero)
                        alreadyCachedBytes_jfieldId = JNIEnv.GetFieldID(class_ref, "alreadyCachedBytes", "J");
                    // Writes through to the Java field; there is no managed copy to keep in sync.
                    JNIEnv.SetField(base.Handle, alreadyCachedBytes_jfieldId, value);
                }
            }

            /// <summary>
            /// Same lazy field-ID pattern as alreadyCachedBytes, for the contentLength field.
            /// </summary>
            static IntPtr contentLength_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheUtil.CachingCounters']/field[@name='contentLength']"
            [Register("contentLength")]
            public long ContentLength
            {
                get
                {
                    if (contentLength_jfieldId == System.IntPtr.Zero)
                        contentLength_jfieldId = JNIEnv.GetFieldID(class_ref, "contentLength", "J");
                    return JNIEnv.GetLongField(base.Handle, contentLength_jfieldId);
                }
                set
                {
                    if (contentLength_jfieldId == System.IntPtr.Zero)
                        contentLength_jfieldId = JNIEnv.GetFieldID(class_ref, "contentLength", "J");
                    JNIEnv.SetField(base.Handle, contentLength_jfieldId, value);
                }
            }

            /// <summary>
            /// Same lazy field-ID pattern, for the newlyCachedBytes field.
            /// </summary>
            static IntPtr newlyCachedBytes_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheUtil.CachingCounters']/field[@name='newlyCachedBytes']"
            [Register("newlyCachedBytes")]
            public long NewlyCachedBytes
            {
                get
                {
                    if (newlyCachedBytes_jfieldId == System.IntPtr.Zero)
                        newlyCachedBytes_jfieldId = JNIEnv.GetFieldID(class_ref, "newlyCachedBytes", "J");
                    return JNIEnv.GetLongField(base.Handle, newlyCachedBytes_jfieldId);
                }
                set
                {
                    if (newlyCachedBytes_jfieldId == System.IntPtr.Zero)
                        newlyCachedBytes_jfieldId = JNIEnv.GetFieldID(class_ref, "newlyCachedBytes", "J");
                    JNIEnv.SetField(base.Handle, newlyCachedBytes_jfieldId, value);
                }
            }

			/// <summary>
			/// Class handle for the nested Java class, stored by FindClass on the first use of
			/// class_ref and shared by every member of CachingCounters.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// FindClass resolves the class only while java_class_handle is still zero and
					// returns the stored handle afterwards. The $ names the nested Java class.
					return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters", ref java_class_handle);
				}
			}

			/// <summary>
			/// The wrapper uses ThresholdClass and ThresholdType to tell its own bound type apart
			/// from managed subclasses. TotalCachedBytes compares the runtime type with
			/// ThresholdType to choose virtual or non-virtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CachingCounters); }
			}

			/// <summary>
			/// Wraps an existing Java reference instead of creating a Java object. The transfer
			/// value tells whether this wrapper takes ownership of that reference.
			/// </summary>
			protected CachingCounters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheUtil.CachingCounters']/constructor[@name='CacheUtil.CachingCounters' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CachingCounters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object is bound to this instance, so a
				// second one is not created.
				if (Handle != IntPtr.Zero)
					return;

				// For a managed subclass, the Java object is created from the subclass's own
				// registered type by constructor signature, rather than from the cached id_ctor,
				// which belongs to this class.
				if (GetType () != typeof (CachingCounters)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only an exact CachingCounters reaches this point. The no-argument constructor ID
				// is looked up once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef makes this wrapper own the new reference, and
				// FinishCreateInstance completes construction of the Java object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Holds the delegate handed to the Java runtime for totalCachedBytes.
			/// GetTotalCachedBytesHandler builds it once, and the Register attribute on
			/// TotalCachedBytes names that handler.
			/// </summary>
			static Delegate cb_totalCachedBytes;
#pragma warning disable 0169
			static Delegate GetTotalCachedBytesHandler ()
			{
				if (cb_totalCachedBytes == null)
					cb_totalCachedBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_TotalCachedBytes);
				return cb_totalCachedBytes;
			}

			/// <summary>
			/// Entry point for Java calls to totalCachedBytes. It fetches the managed wrapper
			/// without taking ownership of the reference and calls the virtual TotalCachedBytes, so
			/// a managed override supplies the answer.
			/// </summary>
			static long n_TotalCachedBytes (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheUtil.CachingCounters __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheUtil.CachingCounters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TotalCachedBytes ();
			}
#pragma warning restore 0169

			static IntPtr id_totalCachedBytes;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheUtil.CachingCounters']/method[@name='totalCachedBytes' and count(parameter)=0]"
			[Register ("totalCachedBytes", "()J", "GetTotalCachedBytesHandler")]
			public virtual long TotalCachedBytes ()
			{
				// The virtual-call method ID is cached here; the non-virtual branch below looks
				// its ID up again on every call.
				if (id_totalCachedBytes == IntPtr.Zero)
					id_totalCachedBytes = JNIEnv.GetMethodID (class_ref, "totalCachedBytes", "()J");

				// An exact CachingCounters calls virtually. A subclass calls the Java class's own
				// implementation non-virtually, because a virtual call could dispatch back through
				// n_TotalCachedBytes into the override and loop when that override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod  (Handle, id_totalCachedBytes);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "totalCachedBytes", "()J"));
			}
        }

        static System.IntPtr id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheDataSource_arrayBLcom_google_android_exoplayer2_util_PriorityTaskManager_ILcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_Z;
        /// <summary>
        /// The long overload supplies a caller-provided byte buffer, a priority task manager with
        /// its priority, counters, and an end-of-file flag to the Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cache", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheDataSource;[BLcom/google/android/exoplayer2/util/PriorityTaskManager;ILcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;Z)V", "")]
        public unsafe static void Cache(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource dataSource, byte[] buffer, global::Com.Google.Android.Exoplayer2.Util.PriorityTaskManager priorityTaskManager, int priority, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheUtil.CachingCounters counters, bool enableEOFException)
        {
            if (id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheDataSource_arrayBLcom_google_android_exoplayer2_util_PriorityTaskManager_ILcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_Z == IntPtr.Zero)
                id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheDataSource_arrayBLcom_google_android_exoplayer2_util_PriorityTaskManager_ILcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_Z = JNIEnv.GetStaticMethodID(class_ref, "cache", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheDataSource;[BLcom/google/android/exoplayer2/util/PriorityTaskManager;ILcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;Z)V");
		// The managed array is copied into a new Java array before the call, because the Java
		// method works on a Java array.
		IntPtr native_buffer = JNIEnv.NewArray(buffer);
	    try {
		    // Eight slots in the exact order of the JNI signature. priority and enableEOFException
		    // travel as Java int and boolean.
		    JValue* __args = stackalloc JValue[8];
		    __args [0] = new JValue (dataSpec);
		    __args [1] = new JValue (cache);
		    __args [2] = new JValue (dataSource);
		    __args [3] = new JValue (native_buffer);
		    __args [4] = new JValue (priorityTaskManager);
		    __args [5] = new JValue (priority);
		    __args [6] = new JValue (counters);
		    __args [7] = new JValue (enableEOFException);
             // Blocks until the Java method returns. If the call throws, the finally block below
             // still runs.
             JNIEnv.CallStaticVoidMethod (class_ref, id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheDataSource_arrayBLcom_google_android_exoplayer2_util_PriorityTaskManager_ILcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_Z, __args);
        } finally {
			// Whatever Java wrote into the array is copied back into buffer, even after a throw,
			// and the local reference is then freed. With a null buffer, both steps are skipped.
			if (buffer != null) {
				JNIEnv.CopyArray (native_buffer, buffer);
				JNIEnv.DeleteLocalRef (native_buffer);
			}
        }
        }

        static System.IntPtr id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_;
        [global::Android.Runtime.RegisterAttribute("cache", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;)V", "")]
        public unsafe static void Cache(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSource upstream, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheUtil.CachingCounters counters)
        {
            if (id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_ == IntPtr.Zero)
                id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_ = JNIEnv.GetStaticMethodID(class_ref, "cache", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource;Lcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;)V");
            // There is no array to marshal, so no try/finally is needed. The four arguments follow
            // the signature order, and upstream is passed as a Java DataSource.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(dataSpec);
            __args[1] = new JValue(cache);
            __args[2] = new JValue(upstream);
            __args[3] = new JValue(counters);
            JNIEnv.CallStaticVoidMethod(class_ref, id_cache_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_, __args);
        }

        static System.IntPtr id_generateKey_Landroid_net_Uri_;
        [global::Android.Runtime.RegisterAttribute("generateKey", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
        public unsafe static string GenerateKey(global::Android.Net.Uri uri)
        {
            if (id_generateKey_Landroid_net_Uri_ == IntPtr.Zero)
                id_generateKey_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID(class_ref, "generateKey", "(Landroid/net/Uri;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(uri);
            // GetString turns the returned Java string into a managed one, and TransferLocalRef
            // releases the local reference it came in.
            string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_generateKey_Landroid_net_Uri_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static System.IntPtr id_getCached_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_;
        [global::Android.Runtime.RegisterAttribute("getCached", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;)V", "")]
        public unsafe static void GetCached(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec, global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheUtil.CachingCounters counters)
        {
            if (id_getCached_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_ == IntPtr.Zero)
                id_getCached_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_ = JNIEnv.GetStaticMethodID(class_ref, "getCached", "(Lcom/google/android/exoplayer2/upstream/DataSpec;Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheUtil$CachingCounters;)V");
            // The Java method returns void, so anything this call produces can come back only
            // through the counters object.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(dataSpec);
            __args[1] = new JValue(cache);
            __args[2] = new JValue(counters);
            JNIEnv.CallStaticVoidMethod(class_ref, id_getCached_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheUtil_CachingCounters_, __args);
        }

        static System.IntPtr id_getKey_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        [global::Android.Runtime.RegisterAttribute("getKey", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)Ljava/lang/String;", "")]
        public unsafe static string GetKey(global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
        {
            if (id_getKey_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
                id_getKey_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetStaticMethodID(class_ref, "getKey", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(dataSpec);
            // Same conversion as in GenerateKey: the Java string becomes a managed string, and its
            // local reference is released.
            string __ret = JNIEnv.GetString(JNIEnv.CallStaticObjectMethod(class_ref, id_getKey_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static System.IntPtr id_remove_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_;
        [global::Android.Runtime.RegisterAttribute("remove", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;)V", "")]
        public unsafe static void Remove(global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, string key)
        {
            if (id_remove_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_ == IntPtr.Zero)
                id_remove_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_ = JNIEnv.GetStaticMethodID(class_ref, "remove", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;)V");
            // The key becomes a Java string for the call, and the finally block deletes its local
            // reference whether or not the call throws.
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JValue* __args = stackalloc JValue[2];
                __args[0] = new JValue(cache);
                __args[1] = new JValue(native_key);
                JNIEnv.CallStaticVoidMethod(class_ref, id_remove_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Class handle for CacheUtil itself, kept apart from the one CachingCounters keeps for the
        /// nested class.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/google/android/exoplayer2/upstream/cache/CacheUtil", ref java_class_handle);
            }
        }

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
                return typeof(CacheUtil);
            }
        }

        /// <summary>
        /// Wraps a Java reference handed over from elsewhere; transfer decides whether this wrapper
        /// owns it.
        /// </summary>
        internal CacheUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
