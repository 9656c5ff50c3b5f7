/*
 * Wraps a Java factory that produces cache-writing data sinks, so managed code can configure it
 * once with a cache, a maximum cache file size and optionally a buffer size, and then call
 * CreateDataSink whenever it needs a new sink. The constructors build the Java factory object
 * through JNI with the same arguments. CreateDataSink calls the Java method and wraps the returned
 * Java object as a managed IDataSink. The class reference and method IDs are looked up on first
 * use and kept in static fields shared by all instances.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSinkFactory", DoNotGenerateAcw=true)]
	public sealed class CacheDataSinkFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactory
	{
		/// <summary>
		/// Cached class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Zero until the matching constructor or method first runs, then holds its JNI method ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI;
		static IntPtr id_createDataSink;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheDataSinkFactory", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Gives the base class the Java class and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (CacheDataSinkFactory); }
		}
		
		/// <summary>
		/// Adopts an existing Java factory object instead of creating one.
		/// </summary>
		internal CacheDataSinkFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']/constructor[@name='CacheDataSinkFactory' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", "")]
		public unsafe CacheDataSinkFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, long maxCacheFileSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer that is already attached means there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;
			
			// Arguments follow the Java signature order: the cache, then maxCacheFileSize as a
			// Java long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (cache);
			__args [1] = new JValue (maxCacheFileSize);
			if (GetType () != typeof (CacheDataSinkFactory)) {
				SetHandle (
				           JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", __args),
				           JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", __args);
				return;
			}
				
			// Looked up only once; each later construction through this overload reuses the ID.
			if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V");
			// Allocation and the Java constructor call are split between StartCreateInstance and
			// FinishCreateInstance. The handle is set between them so the second call has an
			// object to initialise.
			SetHandle (
			           JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J, __args),
			           JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J, __args);
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']/constructor[@name='CacheDataSinkFactory' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;JI)V", "")]
		public unsafe CacheDataSinkFactory (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, long maxCacheFileSize, int bufferSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			// Three arguments: bufferSize is appended as a Java int after the cache and the size.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (cache);
			__args [1] = new JValue (maxCacheFileSize);
			__args [2] = new JValue (bufferSize);
			if (GetType () != typeof (CacheDataSinkFactory)) {
				SetHandle (
				           JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/cache/Cache;JI)V", __args),
				           JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;JI)V", __args);
				return;
			}
				
			if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;JI)V");
			SetHandle (
			           JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI, __args),
			           JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI, __args);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSinkFactory']/method[@name='createDataSink' and count(parameter)=0]"
		[Register ("createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;", "")]
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSink CreateDataSink ()
		{
			// The method ID is cached on the first call.
			if (id_createDataSink == IntPtr.Zero)
				id_createDataSink = JNIEnv.GetMethodID (class_ref, "createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;");
			// The Java method returns a local reference, which GetObject wraps as an IDataSink and
			// takes ownership of through TransferLocalRef, so the caller has no reference to
			// release.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSink> (JNIEnv.CallObjectMethod  (Handle, id_createDataSink), JniHandleOwnership.TransferLocalRef);
		}
	}
}
