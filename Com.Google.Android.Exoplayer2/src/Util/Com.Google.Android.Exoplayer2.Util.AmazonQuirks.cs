/*
 * Exposes a Java class's static methods and getters to .NET, each one forwarding through JNI and
 * returning the Java result unchanged. Every member follows the same path: it resolves the Java
 * class through class_ref, looks up its method ID the first time it is used and stores it in a
 * static field, packs any arguments into a JValue buffer on the stack, and makes a static JNI
 * call. String arguments become Java local references that are released in a finally block. The
 * class and method-ID fields are the only state, and they are shared by all callers.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/AmazonQuirks", DoNotGenerateAcw=true)]
	public sealed class AmazonQuirks : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class handle; FindClass fills it on first access through class_ref and
		/// reuses it afterwards, so every member below works against the same class reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass cache the handle, so the class lookup by
				// name happens only when the field is still unset.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/util/AmazonQuirks", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and .NET type that the Java.Lang.Object base uses to identify
		/// this wrapper; both point back at the same class as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AmazonQuirks); }
		}

		/// <summary>
		/// Wraps an existing Java handle rather than creating a Java object; transfer decides
		/// whether the wrapper takes over the reference or copies it.
		/// </summary>
		internal AmazonQuirks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for getAudioHWLatency; it stays IntPtr.Zero until the getter first runs.
		/// </summary>
		static IntPtr id_getAudioHWLatency;
		public static unsafe int AudioHWLatency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='getAudioHWLatency' and count(parameter)=0]"
			[Register ("getAudioHWLatency", "()I", "GetGetAudioHWLatencyHandler")]
			get {
				// The zero check makes the lookup lazy; the JNI signature "()I" means no arguments
				// and a Java int result, which maps directly to the C# int.
				if (id_getAudioHWLatency == IntPtr.Zero)
					id_getAudioHWLatency = JNIEnv.GetStaticMethodID (class_ref, "getAudioHWLatency", "()I");
				// No argument buffer is needed because the Java method takes no parameters.
				return JNIEnv.CallStaticIntMethod  (class_ref, id_getAudioHWLatency);
			}
		}

		static IntPtr id_isAmazonDevice;
		public static unsafe bool IsAmazonDevice {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isAmazonDevice' and count(parameter)=0]"
			[Register ("isAmazonDevice", "()Z", "GetIsAmazonDeviceHandler")]
			get {
				// "()Z" declares a Java boolean return, which CallStaticBooleanMethod converts to
				// a C# bool.
				if (id_isAmazonDevice == IntPtr.Zero)
					id_isAmazonDevice = JNIEnv.GetStaticMethodID (class_ref, "isAmazonDevice", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAmazonDevice);
			}
		}

		static IntPtr id_isDolbyPassthroughQuirkEnabled;
		public static unsafe bool IsDolbyPassthroughQuirkEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isDolbyPassthroughQuirkEnabled' and count(parameter)=0]"
			[Register ("isDolbyPassthroughQuirkEnabled", "()Z", "GetIsDolbyPassthroughQuirkEnabledHandler")]
			get {
				// Same lazy lookup as the other getters, but keyed by its own static field, so
				// each Java method is looked up separately.
				if (id_isDolbyPassthroughQuirkEnabled == IntPtr.Zero)
					id_isDolbyPassthroughQuirkEnabled = JNIEnv.GetStaticMethodID (class_ref, "isDolbyPassthroughQuirkEnabled", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDolbyPassthroughQuirkEnabled);
			}
		}

		static IntPtr id_isFireTVGen1Family;
		public static unsafe bool IsFireTVGen1Family {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isFireTVGen1Family' and count(parameter)=0]"
			[Register ("isFireTVGen1Family", "()Z", "GetIsFireTVGen1FamilyHandler")]
			get {
				// After the first call the stored ID is reused, so later reads cost only the
				// static call.
				if (id_isFireTVGen1Family == IntPtr.Zero)
					id_isFireTVGen1Family = JNIEnv.GetStaticMethodID (class_ref, "isFireTVGen1Family", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFireTVGen1Family);
			}
		}

		static IntPtr id_isFireTVGen2;
		public static unsafe bool IsFireTVGen2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isFireTVGen2' and count(parameter)=0]"
			[Register ("isFireTVGen2", "()Z", "GetIsFireTVGen2Handler")]
			get {
				if (id_isFireTVGen2 == IntPtr.Zero)
					id_isFireTVGen2 = JNIEnv.GetStaticMethodID (class_ref, "isFireTVGen2", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isFireTVGen2);
			}
		}

		static IntPtr id_isLatencyQuirkEnabled;
		public static unsafe bool IsLatencyQuirkEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isLatencyQuirkEnabled' and count(parameter)=0]"
			[Register ("isLatencyQuirkEnabled", "()Z", "GetIsLatencyQuirkEnabledHandler")]
			get {
				if (id_isLatencyQuirkEnabled == IntPtr.Zero)
					id_isLatencyQuirkEnabled = JNIEnv.GetStaticMethodID (class_ref, "isLatencyQuirkEnabled", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isLatencyQuirkEnabled);
			}
		}

		static IntPtr id_isSnappingToVsyncDisabled;
		public static unsafe bool IsSnappingToVsyncDisabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isSnappingToVsyncDisabled' and count(parameter)=0]"
			[Register ("isSnappingToVsyncDisabled", "()Z", "GetIsSnappingToVsyncDisabledHandler")]
			get {
				// The value comes from the Java side on every read; nothing is cached here except
				// the method ID.
				if (id_isSnappingToVsyncDisabled == IntPtr.Zero)
					id_isSnappingToVsyncDisabled = JNIEnv.GetStaticMethodID (class_ref, "isSnappingToVsyncDisabled", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isSnappingToVsyncDisabled);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='codecNeedsEosPropagationWorkaround' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("codecNeedsEosPropagationWorkaround", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool CodecNeedsEosPropagationWorkaround (string codecName)
		{
			// The field that guards this lookup is declared after the method; C# static fields
			// start at zero regardless of their position in the class.
			if (id_codecNeedsEosPropagationWorkaround_Ljava_lang_String_ == IntPtr.Zero)
				id_codecNeedsEosPropagationWorkaround_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "codecNeedsEosPropagationWorkaround", "(Ljava/lang/String;)Z");
			// NewString creates a Java string as a local reference, which must be released once
			// the call returns.
			IntPtr native_codecName = JNIEnv.NewString (codecName);
			try {
				// One stack slot per Java parameter; the buffer lives only for this call, so no
				// heap allocation is made for the arguments.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_codecName);
				// The argument is passed by handle, so the Java method sees the string built just
				// above.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_codecNeedsEosPropagationWorkaround_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Running in finally releases the local string reference even when the Java call
				// throws, which keeps the thread's local reference table from filling up over
				// repeated calls.
				JNIEnv.DeleteLocalRef (native_codecName);
			}
		}

		/// <summary>
		/// Cached ID for codecNeedsEosPropagationWorkaround, keyed by its signature suffix so a
		/// different overload would need its own field.
		/// </summary>
		static IntPtr id_codecNeedsEosPropagationWorkaround_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='disableSnappingToVsync' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("disableSnappingToVsync", "(Z)V", "")]
		public static unsafe void DisableSnappingToVsync (bool disable)
		{
			if (id_disableSnappingToVsync_Z == IntPtr.Zero)
				id_disableSnappingToVsync_Z = JNIEnv.GetStaticMethodID (class_ref, "disableSnappingToVsync", "(Z)V");
			// A bool argument needs no conversion step of its own; JValue holds it directly as the
			// single parameter of the "(Z)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (disable);
			// "V" in the signature means the Java method returns nothing, so the void variant of
			// the call is used.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_disableSnappingToVsync_Z, __args);
		}

		static IntPtr id_disableSnappingToVsync_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='getSystemProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getSystemProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetSystemProperty (string key)
		{
			if (id_getSystemProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getSystemProperty_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getSystemProperty", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key becomes a local Java string, released in the finally block below.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// The returned Java string is turned into a .NET string, and TransferLocalRef
				// makes GetString delete the returned local reference, so only native_key is left
				// for the finally block to release.
				string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSystemProperty_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_getSystemProperty_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='isMaxInputSizeSupported' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("isMaxInputSizeSupported", "(Ljava/lang/String;I)Z", "")]
		public static unsafe bool IsMaxInputSizeSupported (string codecName, int inputSize)
		{
			if (id_isMaxInputSizeSupported_Ljava_lang_String_I == IntPtr.Zero)
				id_isMaxInputSizeSupported_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "isMaxInputSizeSupported", "(Ljava/lang/String;I)Z");
			IntPtr native_codecName = JNIEnv.NewString (codecName);
			try {
				// Two slots whose order must match "(Ljava/lang/String;I)Z": the string handle
				// first, then the int.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_codecName);
				// inputSize is passed as a Java int without any range check here; any limits are
				// applied on the Java side.
				__args [1] = new JValue (inputSize);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isMaxInputSizeSupported_Ljava_lang_String_I, __args);
				return __ret;
			} finally {
				// Only the string needs releasing; the int argument holds no reference.
				JNIEnv.DeleteLocalRef (native_codecName);
			}
		}

		static IntPtr id_isMaxInputSizeSupported_Ljava_lang_String_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='shouldExtractPlayReadyHeader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("shouldExtractPlayReadyHeader", "()Z", "")]
		public static bool ShouldExtractPlayReadyHeader ()
		{
			// Unlike the methods above, this one takes no arguments and uses no pointer buffer, so
			// it is not marked unsafe.
			if (id_shouldExtractPlayReadyHeader == IntPtr.Zero)
				id_shouldExtractPlayReadyHeader = JNIEnv.GetStaticMethodID (class_ref, "shouldExtractPlayReadyHeader", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_shouldExtractPlayReadyHeader);
		}

		static IntPtr id_shouldExtractPlayReadyHeader;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='useDefaultPassthroughDecoder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("useDefaultPassthroughDecoder", "()Z", "")]
		public static bool UseDefaultPassthroughDecoder ()
		{
			// Lookup and call follow the same pattern as ShouldExtractPlayReadyHeader, using a
			// separate cached ID.
			if (id_useDefaultPassthroughDecoder == IntPtr.Zero)
				id_useDefaultPassthroughDecoder = JNIEnv.GetStaticMethodID (class_ref, "useDefaultPassthroughDecoder", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_useDefaultPassthroughDecoder);
		}

		static IntPtr id_useDefaultPassthroughDecoder;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='AmazonQuirks']/method[@name='waitForDRMKeysBeforeInitCodec' and count(parameter)=0]"
		[global::Android.Runtime.Register ("waitForDRMKeysBeforeInitCodec", "()Z", "")]
		public static bool WaitForDRMKeysBeforeInitCodec ()
		{
			// The result is read from Java on each call, so callers that need a stable answer
			// should store it themselves.
			if (id_waitForDRMKeysBeforeInitCodec == IntPtr.Zero)
				id_waitForDRMKeysBeforeInitCodec = JNIEnv.GetStaticMethodID (class_ref, "waitForDRMKeysBeforeInitCodec", "()Z");
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_waitForDRMKeysBeforeInitCodec);
		}

		/// <summary>
		/// Last cached method ID; like the others, it is set once and never cleared.
		/// </summary>
		static IntPtr id_waitForDRMKeysBeforeInitCodec;
	}
}
