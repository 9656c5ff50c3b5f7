/*
 * Exposes a Java data sink that writes into a cache, so managed code can build it with a cache and
 * a maximum cache file size (optionally also a buffer size) and then drive it through Open, Write
 * and Close. Each member forwards to the Java method with the same signature through JNI. Each
 * method ID is looked up once and kept in a static field. Write copies the managed byte array into
 * a new Java array before the call and copies it back afterwards. The wrapper keeps no
 * per-instance state besides its Java handle.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/upstream/cache/CacheDataSink", DoNotGenerateAcw=true)]
	public sealed partial class CacheDataSink : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSink
	{

		/// <summary>
		/// Mirrors the Java constant of the same name; 20480 is 20 × 1024.
		/// </summary>
		[global::Android.Runtime.Register ("DEFAULT_BUFFER_SIZE")]
		public const int DefaultBufferSize = (int) 20480;

		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Method IDs for each constructor and method, zero until the first call that needs them.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_JI;
		static IntPtr id_close;
		static IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
		static IntPtr id_write_arrayBII;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheDataSink", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (CacheDataSink); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java; transfer
		/// decides whether the wrapper takes over the reference.
		/// </summary>
		internal CacheDataSink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']/constructor[@name='CacheDataSink' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", "")]
		public unsafe CacheDataSink (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, long maxCacheFileSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;
			
			// Arguments go into a stack-allocated JValue array in the order of the Java signature:
			// the cache, then the size as a Java long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (cache);
			__args [1] = new JValue (maxCacheFileSize);
			if (GetType () != typeof (CacheDataSink)) {
				SetHandle (
				           JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", __args),
				           JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V", __args);
				return;
			}
				
			// Only the first construction pays for the GetMethodID lookup; later ones reuse the
			// stored ID.
			if (id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;J)V");
			// StartCreateInstance allocates the Java object and SetHandle adopts its local
			// reference; FinishCreateInstance then runs the Java constructor on that object, so
			// the two calls must stay in this order.
			SetHandle (
			           JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J, __args),
			           JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_cache_Cache_J, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']/constructor[@name='CacheDataSink' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.upstream.cache.Cache'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;JI)V", "")]
		public unsafe CacheDataSink (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache cache, long maxCacheFileSize, int bufferSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			// Same steps as the two-argument constructor, with bufferSize added as a third,
			// int-typed argument.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (cache);
			__args [1] = new JValue (maxCacheFileSize);
			__args [2] = new JValue (bufferSize);
			if (GetType () != typeof (CacheDataSink)) {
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "")]
		public void Close ()
		{
			// Close takes no arguments, so the call passes only the handle and the method ID.
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle,  id_close);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']/method[@name='open' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSpec']]"
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "")]
		public unsafe void Open (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
		{
			if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
				id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)V");
			// The DataSpec is passed as a reference to its Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (dataSpec);
			JNIEnv.CallVoidMethod (Handle,  id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)V", "")]
		public unsafe void Write (byte[] buffer, int offset, int length)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			// The managed bytes are copied into a fresh Java array; the Java method sees only this
			// copy, not buffer itself.
			IntPtr native_buffer = JNIEnv.NewArray (buffer);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_buffer);
				__args [1] = new JValue (offset);
				__args [2] = new JValue (length);
				JNIEnv.CallVoidMethod (Handle,  id_write_arrayBII, __args);
			} finally {
				if (buffer != null) {
					// Copies the Java array back into buffer, so any change the Java side made
					// shows up in the managed array, and then frees the local reference.
					JNIEnv.CopyArray (native_buffer, buffer);
					JNIEnv.DeleteLocalRef (native_buffer);
				}
			}
		}
	}
}
