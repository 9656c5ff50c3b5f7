/*
 * Wraps a Java factory that builds cache-backed data sources, so managed code can construct it and
 * ask it for new data sources, with every operation forwarded through JNI. Each public constructor
 * packs its arguments into a JValue buffer in the order given by a JNI signature string, resolves
 * the matching Java constructor ID, and binds the new Java object to this wrapper's Handle.
 * CreateDataSource then calls the Java method on that Handle and wraps the returned reference as
 * an IDataSource. The class reference and all method IDs are static: each is looked up on first
 * use and then shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSourceFactory']"
namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	/// <summary>
	/// Maps this managed type to the existing Java class; DoNotGenerateAcw means no Android
	/// callable wrapper is generated, because the Java side already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/upstream/cache/CacheDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class CacheDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory {

		/// <summary>
		/// Java class reference filled in by FindClass through class_ref; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each of these fields caches the JNI method ID of one Java constructor overload, named
		/// after its signature; zero means the ID has not been resolved yet.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSink_Factory_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_I;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_IJ;
		/// <summary>
		/// Cached JNI method ID for createDataSource, resolved on its first call.
		/// </summary>
		static IntPtr id_createDataSource;

		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the lookup result and
				// reuse it on later reads instead of searching again.
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheDataSourceFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper stands for; it shares the cached
		/// class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass, so the runtime can tell this exact type
		/// apart from others.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CacheDataSourceFactory); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		internal CacheDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds to the two-argument Java constructor. The descriptor string must match the Java
		/// parameter types exactly, or GetMethodID cannot find the constructor.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V", "")]
		public unsafe CacheDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory upstreamFactory) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so construction stops here
			// instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;)V";
			try {
				// The buffer holds one JValue per Java parameter, in signature order. It lives on
				// the stack only for this constructor call, which covers every JNI call below that
				// reads it.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (upstreamFactory);

				if (GetType () != typeof (CacheDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is resolved once and kept in the static field, so later
				// instances skip the lookup.
				if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference. FinishCreateInstance then runs the Java constructor on that Handle
				// with the same arguments, so the Handle must be set before it is called.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Full constructor: a separate factory for reading from the cache, a sink factory for
		/// writing to it, behaviour flags and an event listener, all passed on in the six-slot
		/// order of the descriptor.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/upstream/DataSink$Factory;ILcom/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener;)V", "")]
		public unsafe CacheDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory upstreamFactory, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory cacheReadDataSourceFactory, global::Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactory cacheWriteDataSinkFactory, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields = new string[]{ "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })] int flags, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource.IEventListener eventListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;Lcom/google/android/exoplayer2/upstream/DataSink$Factory;ILcom/google/android/exoplayer2/upstream/cache/CacheDataSource$EventListener;)V";
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (upstreamFactory);
				__args [2] = new JValue (cacheReadDataSourceFactory);
				__args [3] = new JValue (cacheWriteDataSinkFactory);
				// flags is a bit set, as the IntDef attribute marks with Flag = true, so values
				// such as FlagBlockOnCache and FlagIgnoreCacheOnError can be combined with OR and
				// passed as one int.
				__args [4] = new JValue (flags);
				__args [5] = new JValue (eventListener);

				if (GetType () != typeof (CacheDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Each overload keeps its own cached ID, because every Java constructor signature
				// has a distinct method ID.
				if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSink_Factory_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSink_Factory_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSink_Factory_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_upstream_DataSink_Factory_ILcom_google_android_exoplayer2_upstream_cache_CacheDataSource_EventListener_, __args);
			} finally {
			}
		}

		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;I)V", "")]
		public unsafe CacheDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory upstreamFactory, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields = new string[]{ "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })] int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;I)V";
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (upstreamFactory);
				__args [2] = new JValue (flags);

				if (GetType () != typeof (CacheDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Resolved on first use of this overload only.
				if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_I == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_I = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_I, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Variant that adds a maximum cache file size; J in the descriptor is the Java long type,
		/// matching the C# long parameter.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;IJ)V", "")]
		public unsafe CacheDataSourceFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory upstreamFactory, [global::Android.Runtime.IntDefAttribute (Flag = true, Type = "Com.Google.Android.Exoplayer2.Upstream.Cache.CacheDataSource", Fields = new string[]{ "FlagBlockOnCache", "FlagIgnoreCacheOnError", "FlagIgnoreCacheForUnsetLengthRequests" })] int flags, long maxCacheFileSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/DataSource$Factory;IJ)V";
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (cache);
				__args [1] = new JValue (upstreamFactory);
				__args [2] = new JValue (flags);
				// Packed as a 64-bit JNI long, so the full range of maxCacheFileSize reaches Java
				// without truncation.
				__args [3] = new JValue (maxCacheFileSize);

				if (GetType () != typeof (CacheDataSourceFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Resolved on first use of this overload only.
				if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_IJ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_IJ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_IJ, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_IJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java factory for a new data source on each call; the Java object must already
		/// be bound to Handle.
		/// </summary>
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource ()
		{
			if (id_createDataSource == IntPtr.Zero)
				id_createDataSource = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;");
			// CallObjectMethod returns a local reference. GetObject with TransferLocalRef hands
			// that reference to the returned managed wrapper, typed as the IDataSource interface.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_createDataSource), JniHandleOwnership.TransferLocalRef);
		}

	}
}
