/*
 * Gives managed code the constants of the Java library info class and its two static methods for
 * recording and listing module names over JNI. The constants are C# const values, so they are
 * copied into calling assemblies at compile time and are never read from Java at runtime.
 * RegisterModule converts the name to a Java string, calls the static method and frees that
 * string's reference. RegisteredModules calls the Java method and converts the returned Java
 * string to a managed one. Both share the cached class handle and look up their own method ID
 * lazily.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayerLibraryInfo", DoNotGenerateAcw=true)]
	public sealed class ExoPlayerLibraryInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached class handle, filled in by FindClass the first time class_ref is read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayerLibraryInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return ExoPlayerLibraryInfo.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ExoPlayerLibraryInfo); }
		}

		/// <summary>
		/// The internal constructor only wraps an existing Java reference, so managed code has no
		/// public way to create an instance.
		/// </summary>
		internal ExoPlayerLibraryInfo (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='ASSERTIONS_ENABLED']"
		[global::Android.Runtime.Register ("ASSERTIONS_ENABLED")]
		public const bool AssertionsEnabled = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='TAG']"
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string) "ExoPlayer";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='TRACE_ENABLED']"
		[global::Android.Runtime.Register ("TRACE_ENABLED")]
		public const bool TraceEnabled = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='VERSION']"
		[global::Android.Runtime.Register ("VERSION")]
		public const string Version = (string) "2.7.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='VERSION_INT']"
		[global::Android.Runtime.Register ("VERSION_INT")]
		public const int VersionInt = (int) 2007001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/field[@name='VERSION_SLASHY']"
		[global::Android.Runtime.Register ("VERSION_SLASHY")]
		public const string VersionSlashy = (string) "ExoPlayerLib/2.7.1";
		/// <summary>
		/// ID cached after the first RegisterModule call.
		/// </summary>
		static IntPtr id_registerModule_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/method[@name='registerModule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("registerModule", "(Ljava/lang/String;)V", "")]
		public static unsafe void RegisterModule (string name)
		{
			if (id_registerModule_Ljava_lang_String_ == IntPtr.Zero)
				id_registerModule_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "registerModule", "(Ljava/lang/String;)V");
			// Creates a Java string local reference for the name; the finally block releases it
			// even if the Java call throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_name);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_registerModule_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// ID for the no-argument registeredModules, cached after its first use.
		/// </summary>
		static IntPtr id_registeredModules;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']/method[@name='registeredModules' and count(parameter)=0]"
		[global::Android.Runtime.Register ("registeredModules", "()Ljava/lang/String;", "")]
		public static string RegisteredModules ()
		{
			if (id_registeredModules == IntPtr.Zero)
				id_registeredModules = JNIEnv.GetStaticMethodID (class_ref, "registeredModules", "()Ljava/lang/String;");
			// No argument array is needed. GetString converts the returned Java string, and with
			// TransferLocalRef it releases that local reference.
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_registeredModules), JniHandleOwnership.TransferLocalRef);
		}

	}
}
