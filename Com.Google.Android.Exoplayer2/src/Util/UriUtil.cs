/*
 * Exposes two static Java URI-resolving methods to C# through JNI. Both calls share one lazily
 * found class handle. Each call caches its Java method ID on first use, turns both C# strings into
 * Java local string references, calls the static method, converts the result back to a C# string
 * or an Android Uri wrapper, and deletes the argument references in a finally block.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='UriUtil']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/UriUtil", DoNotGenerateAcw=true)]
	public sealed class UriUtil : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass through the ref argument, so the class lookup happens once and later
		/// reads reuse the stored handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/util/UriUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UriUtil); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer tells the base class how to treat
		/// ownership of that reference.
		/// </summary>
		internal UriUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Stays zero until the first Resolve call looks the method up by name and JNI signature,
		/// then is reused on every later call.
		/// </summary>
		static IntPtr id_resolve_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='UriUtil']/method[@name='resolve' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("resolve", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string Resolve (string baseUri, string referenceUri)
		{
			if (id_resolve_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_resolve_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "resolve", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
			// NewString creates local references that must be released; the finally block deletes
			// both even when the Java call throws.
			IntPtr native_baseUri = JNIEnv.NewString (baseUri);
			IntPtr native_referenceUri = JNIEnv.NewString (referenceUri);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_baseUri);
				__args [1] = new JValue (native_referenceUri);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_resolve_Ljava_lang_String_Ljava_lang_String_, __args);
				// TransferLocalRef lets GetString take ownership of the returned local reference,
				// so no separate delete is needed here.
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUri);
				JNIEnv.DeleteLocalRef (native_referenceUri);
			}
		}

		/// <summary>
		/// Cached the same way as the Resolve method ID, but under the signature that returns
		/// android.net.Uri.
		/// </summary>
		static IntPtr id_resolveToUri_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='UriUtil']/method[@name='resolveToUri' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("resolveToUri", "(Ljava/lang/String;Ljava/lang/String;)Landroid/net/Uri;", "")]
		public unsafe static global::Android.Net.Uri ResolveToUri (string baseUri, string referenceUri)
		{
			if (id_resolveToUri_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_resolveToUri_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "resolveToUri", "(Ljava/lang/String;Ljava/lang/String;)Landroid/net/Uri;");
			IntPtr native_baseUri = JNIEnv.NewString (baseUri);
			IntPtr native_referenceUri = JNIEnv.NewString (referenceUri);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_baseUri);
				__args [1] = new JValue (native_referenceUri);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_resolveToUri_Ljava_lang_String_Ljava_lang_String_, __args);
				// GetObject wraps the returned reference as a managed Uri and takes ownership of
				// that local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_baseUri);
				JNIEnv.DeleteLocalRef (native_referenceUri);
			}
		}
	}
}
