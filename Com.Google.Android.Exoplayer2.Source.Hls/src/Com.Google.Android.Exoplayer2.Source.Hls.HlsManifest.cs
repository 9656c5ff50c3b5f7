/*
 * Exposes the two playlist fields of a Java manifest object as C# read-write properties that read
 * and write the Java fields directly through JNI. Each property's getter and setter share one
 * static field ID, which whichever accessor runs first resolves and caches. C# code only wraps
 * manifests that Java already holds, because the only constructor takes an existing handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsManifest']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/HlsManifest", DoNotGenerateAcw=true)]
	public sealed class HlsManifest : global::Java.Lang.Object {

		/// <summary>
		/// MasterPlaylist's getter and setter share this ID, and whichever runs first fills it.
		/// </summary>
		static IntPtr masterPlaylist_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsManifest']/field[@name='masterPlaylist']"
		[Register ("masterPlaylist")]
		public global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist MasterPlaylist {
			get {
				if (masterPlaylist_jfieldId == IntPtr.Zero)
					masterPlaylist_jfieldId = JNIEnv.GetFieldID (class_ref, "masterPlaylist", "Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;");
				// Reads the live Java field on every access, so the result reflects changes made
				// from Java.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, masterPlaylist_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (masterPlaylist_jfieldId == IntPtr.Zero)
					masterPlaylist_jfieldId = JNIEnv.GetFieldID (class_ref, "masterPlaylist", "Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;");
				// Converts the wrapper to a local JNI reference, which the finally block deletes
				// after SetField has stored the value in the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, masterPlaylist_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same caching scheme as masterPlaylist_jfieldId, used for the mediaPlaylist field.
		/// </summary>
		static IntPtr mediaPlaylist_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsManifest']/field[@name='mediaPlaylist']"
		[Register ("mediaPlaylist")]
		public global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist MediaPlaylist {
			get {
				if (mediaPlaylist_jfieldId == IntPtr.Zero)
					mediaPlaylist_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaPlaylist", "Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;");
				// Reads straight from the Java field each time, with nothing held on the C# side.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mediaPlaylist_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaPlaylist_jfieldId == IntPtr.Zero)
					mediaPlaylist_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaPlaylist", "Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;");
				// The local reference lives only until SetField returns, and the finally block
				// frees it even if the call throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mediaPlaylist_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Filled by FindClass on the first use of class_ref; both field ID lookups depend on it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/HlsManifest", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HlsManifest); }
		}

		/// <summary>
		/// As the only constructor, this means C# code cannot create a new manifest and can only
		/// wrap one that Java already holds.
		/// </summary>
		internal HlsManifest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
