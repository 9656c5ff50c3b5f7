/*
 * Exposes a Java class's build constants as C# constants and lets C# create or wrap instances of
 * that Java class through JNI. The Java class reference is looked up once and cached in
 * java_class_handle. The constructor's method ID is also cached on first use, so later
 * constructions skip both lookups.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.google.android.exoplayer2.source.hls";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[Register ("DEBUG")]
		public const bool Debug = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[Register ("FLAVOR")]
		public const string Flavor = (string) "";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[Register ("VERSION_CODE")]
		public const int VersionCode = (int) -1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "";
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on the first access of class_ref; it stays zero
		/// until then.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/BuildConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and C#
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BuildConfig); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of making a new Java object; transfer decides
		/// whether this wrapper takes ownership of the handle.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so creating another would
			// replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java peer, so this path creates the object by
				// runtime type and signature instead of using the cached constructor ID.
				if (GetType () != typeof (BuildConfig)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is resolved once and then reused for every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and FinishCreateInstance then runs the
				// Java constructor on it, so the two calls must happen in this order.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
