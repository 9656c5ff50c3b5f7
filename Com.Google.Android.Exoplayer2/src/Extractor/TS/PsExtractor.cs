/*
 * Wraps a Java program stream extractor so managed code can create it, give it input and output
 * objects, and read its results. Each member forwards to the matching Java member through JNI. A
 * typical caller builds one, with or without a timestamp adjuster, and passes an output to Init.
 * It may call Sniff to test the input, then calls Read again and again and acts on each returned
 * code, uses Seek to reposition, and calls Release at the end. Each method caches its JNI method
 * ID in a static field on first use, and all of them resolve against the single class handle held
 * in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.TS
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/PsExtractor", DoNotGenerateAcw=true)]
	public unsafe sealed class PsExtractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='AUDIO_STREAM']"
		[Register ("AUDIO_STREAM")]
		public const int AudioStream = 192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='AUDIO_STREAM_MASK']"
		[Register ("AUDIO_STREAM_MASK")]
		public const int AudioStreamMask = 224;

		/// <summary>
		/// JNI field ID for the Java static FACTORY field. It stays IntPtr.Zero until the first
		/// read of Factory looks it up, and every later read reuses it.
		/// </summary>
		static IntPtr FACTORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='FACTORY']"
		[Register ("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory Factory {
			get {
				// The descriptor string must match the Java field's declared type exactly, or the
				// lookup cannot find the field.
				if (FACTORY_jfieldId == IntPtr.Zero)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
				// The field is read again on every get, so each access crosses into Java instead
				// of returning a managed object stored from an earlier call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
				// TransferLocalRef hands the local reference from the read to the wrapper layer,
				// which takes it over. The result is exposed as the extractors factory interface.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='PRIVATE_STREAM_1']"
		[Register ("PRIVATE_STREAM_1")]
		public const int PrivateStream1 = 189;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='VIDEO_STREAM']"
		[Register ("VIDEO_STREAM")]
		public const int VideoStream = 224;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='VIDEO_STREAM_MASK']"
		[Register ("VIDEO_STREAM_MASK")]
		public const int VideoStreamMask = 240;
		/// <summary>
		/// Holds the Java class handle. class_ref fills it on first use, and every constructor and
		/// method in this class shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass store the class it finds, so later calls
				// get the stored handle back directly.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/PsExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// binds, for use by the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PsExtractor); }
		}

		/// <summary>
		/// Wraps a Java PsExtractor handle that already exists instead of creating a new one.
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		internal PsExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor. It is looked up when the first instance
		/// is built and shared by all instances after that.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/constructor[@name='PsExtractor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PsExtractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A nonzero value means a Java object is already
			// attached to this wrapper, and the constructor then keeps it rather than create a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (PsExtractor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up only once. A zero ID means no instance of this exact type has been
				// built yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Start allocates the Java object and SetHandle binds it to this wrapper. Only
				// then does Finish run the Java constructor, so the pairing already exists while
				// that constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached constructor ID for the overload that takes a TimestampAdjuster, separate from
		/// id_ctor because the descriptor differs.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_util_TimestampAdjuster_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/constructor[@name='PsExtractor' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.util.TimestampAdjuster']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;)V", "")]
		public PsExtractor (global::Com.Google.Android.Exoplayer2.Util.TimestampAdjuster timestampAdjuster) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same rule as the no-argument constructor: if a handle is already attached, no new
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array sits on this method's stack. That is enough because the
				// create calls below use it synchronously before the constructor returns.
				JValue* __args = stackalloc JValue [1];
				// Packs the adjuster as the single JNI argument that the one-parameter descriptor
				// expects.
				__args [0] = new JValue (timestampAdjuster);
				if (GetType () != typeof (PsExtractor)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;)V", __args);
					return;
				}

				if (id_ctor_Lcom_google_android_exoplayer2_util_TimestampAdjuster_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_util_TimestampAdjuster_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/util/TimestampAdjuster;)V");
				// The same allocate, bind, then construct sequence as the no-argument constructor,
				// with the adjuster passed to the Java constructor.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_util_TimestampAdjuster_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_util_TimestampAdjuster_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for Java init, cached on first call.
		/// </summary>
		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorOutput']]"
		[Register ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
		{
			if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
			JValue* __args = stackalloc JValue [1];
			// The output object becomes the only JNI argument, matching the ExtractorOutput
			// descriptor.
			__args [0] = new JValue (output);
			// Invoked on this wrapper's Handle, so the Java extractor bound to this object is the
			// one that receives the output.
			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
		}

		/// <summary>
		/// Method ID for Java read. It is keyed by the full descriptor, which fixes both parameter
		/// types and the int return.
		/// </summary>
		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput'] and parameter[2][@type='com.google.android.exoplayer2.extractor.PositionHolder']]"
		[Register ("read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I", "")]
		public unsafe int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition)
		{
			if (id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == IntPtr.Zero)
				id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I");
			// Two arguments in Java signature order: first the input to read from, then the
			// PositionHolder that the Java side receives alongside it.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (input);
			__args [1] = new JValue (seekPosition);
			// The int is passed through unchanged. Compare it with InterfaceConsts: for example,
			// -1 means ResultEndOfInput, 0 means ResultContinue and 1 means ResultSeek.
			int __ret = JNIEnv.CallIntMethod (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
			return __ret;
		}

		/// <summary>
		/// Method ID for Java release, cached on first call.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Calls Java release on the bound object. This call does not clear the wrapper's
			// Handle or dispose the wrapper.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Method ID for the seek overload whose descriptor JJ names two Java longs.
		/// </summary>
		static IntPtr id_seek_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("seek", "(JJ)V", "")]
		public unsafe void Seek (long position, long timeUs)
		{
			if (id_seek_JJ == IntPtr.Zero)
				id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");
			// Both values travel as Java longs, position first and timeUs second. Both are long,
			// so swapping the arguments would compile and pass the values in the wrong slots.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (position);
			__args [1] = new JValue (timeUs);
			JNIEnv.CallVoidMethod (Handle, id_seek_JJ, __args);
		}

		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/method[@name='sniff' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput']]"
		[Register ("sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z", "")]
		public unsafe bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input)
		{
			// Method ID for Java sniff. The Z at the end of the descriptor is its boolean return.
			if (id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == IntPtr.Zero)
				id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNIEnv.GetMethodID (class_ref, "sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);
			// The Java boolean result is returned as a managed bool with no further checks here.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
			return __ret;
		}

		/// <summary>
		/// Exposes the extractor result codes as C# constants, so assemblies that use them build in
		/// 0, -1 and 1 at compile time. They are the values Read returns.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='RESULT_CONTINUE']"
			[Register ("RESULT_CONTINUE")]
			public const int ResultContinue = 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='RESULT_END_OF_INPUT']"
			[Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = -1;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='PsExtractor']/field[@name='RESULT_SEEK']"
			[Register ("RESULT_SEEK")]
			public const int ResultSeek = 1;
		}
	}
}
