/*
 * Wraps a Java exception class nested in CacheDataSink, so managed code can build one from a Java
 * IOException cause or receive one from Java as a managed exception. The public constructor
 * creates the matching Java object through JNI and attaches its handle, and the protected
 * constructor adopts a handle that already exists. The class reference and constructor ID are
 * looked up once and kept in static fields for later instances.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Upstream;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache 
{
	public partial class CacheDataSink
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink$CacheDataSinkException']"
		[Register ("com/google/android/exoplayer2/upstream/cache/CacheDataSink$CacheDataSinkException", DoNotGenerateAcw=true)]
		public class CacheDataSinkException : Com.Google.Android.Exoplayer2.Upstream.Cache.CacheCacheException
		{
			/// <summary>
			/// Holds the class reference that FindClass fills in on its first lookup, so later
			/// reads of class_ref reuse it.
			/// </summary>
			internal static new IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_io_IOException_;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheDataSink$CacheDataSinkException", ref java_class_handle);
				}
			}
		
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (CacheDataSinkException); }
			}

			/// <summary>
			/// Adopts an existing Java object; transfer tells the base class whether this wrapper
			/// takes over that reference.
			/// </summary>
			protected CacheDataSinkException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream.cache']/class[@name='CacheDataSink$CacheDataSinkException']/constructor[@name='CacheDataSink.CacheDataSinkException' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
			[Register (".ctor", "(Ljava/io/IOException;)V", "")]
			public unsafe CacheDataSinkException (global::Java.IO.IOException cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java peer is already attached, so no second Java object is
				// created.
				if (Handle != IntPtr.Zero)
					return;
				
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (cause);
				// For a managed subclass the instance is created from the runtime type, so the
				// Java object matches the subclass rather than this class.
				if (GetType () != typeof (CacheDataSinkException)) {
					SetHandle (
						    JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/IOException;)V", __args),
					            JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/IOException;)V", __args);
					return;
				}
				
				if (id_ctor_Ljava_io_IOException_ == IntPtr.Zero)
					id_ctor_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/IOException;)V");
				SetHandle (
				           JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_IOException_, __args),
				           JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_IOException_, __args);
			}

		}
	}
}
