/*
 * Wraps the Java classes FlvExtractor and DecryptionException so C# code can use them through JNI.
 * Each wrapper keeps the Java object in Handle and finds its Java class lazily through a cached
 * class_ref. Every field accessor and method looks up its JNI field or method ID on first use,
 * caches it in a static, and then forwards the call to the Java object. Constructors allocate the
 * Java object first, attach it to the managed wrapper, and only then run the Java constructor.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.Flv
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/extractor/flv/FlvExtractor", DoNotGenerateAcw=true)]
	public sealed class FlvExtractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor
	{
		/// <summary>
		/// JNI ID of the static FACTORY field. It stays null until Factory is first read and is
		/// reused after that.
		/// </summary>
		static IntPtr? FACTORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/field[@name='FACTORY']"
		[global::Android.Runtime.Register("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory Factory {
			get {
				const string __id = "FACTORY.Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;";
				// HasValue tells "not yet looked up" apart from a resolved ID, so GetStaticFieldID
				// runs only once.
				if (!FACTORY_jfieldId.HasValue)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
				try {
					var __v = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId.Value);
					// GetStaticObjectField returns a local reference. TransferLocalRef gives
					// ownership of it to the returned wrapper, so this getter does not delete it.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory> (__v, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache slot that FindClass fills through its ref parameter on first use. It holds zero
		/// until then.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets the class lookup happen once, with later
				// reads reusing the cached reference.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/flv/FlvExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class the Java class this wrapper binds to, resolved through the same
		/// cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that pairs with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (FlvExtractor); }
		}


		/// <summary>
		/// Wraps a Java object that already exists, for example one returned by GetObject. transfer
		/// says whether this wrapper takes over the reference.
		/// </summary>
		internal FlvExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/constructor[@name='FlvExtractor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FlvExtractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			try {
				// A nonzero Handle means a Java object is already attached, so creating another
				// one would give this wrapper a second Java peer.
				if (Handle != global::System.IntPtr.Zero)
					return;

				if (GetType () != typeof (FlvExtractor)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// The no-argument <init> method ID is resolved once and cached in id_ctor.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				// Allocation happens here and the constructor runs in FinishCreateInstance.
				// SetHandle sits between them so the wrapper owns the reference before any Java
				// constructor code runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor;

		/// <summary>
		/// Result codes that Read returns, copied from the Java interface constants: 0 continue, -1
		/// end of input, 1 seek.
		/// </summary>
		public static class InterfaceConsts {
			
			[Register ("RESULT_CONTINUE")]
			public const int ResultContinue = 0;

			[Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = -1;

			[Register ("RESULT_SEEK")]
			public const int ResultSeek = 1;
			
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorOutput']]"
		[global::Android.Runtime.Register ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
		{
			const string __id = "init.(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V";
			// The method ID is looked up on the first call only. Later calls reuse the cached
			// static.
			if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");

			// The argument block lives on the stack and only has to last for the synchronous
			// CallVoidMethod below.
			JValue* __args = stackalloc JValue [1];
			// JValue of a Java object passes that object's handle. It does not copy the object.
			__args [0] = new JValue (output);


			JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
		}

		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput'] and parameter[2][@type='com.google.android.exoplayer2.extractor.PositionHolder']]"
		[global::Android.Runtime.Register ("read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I", "")]
		public unsafe int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition)
		{
			const string __id = "read.(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I";
			// Same once-only lookup as Init, keyed on the full JNI signature, since a name alone
			// would not pick an overload.
			if (id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == IntPtr.Zero)
				id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I");

			JValue* __args = stackalloc JValue [2];
			// Argument order must match the signature: the input first, then the PositionHolder.
			__args [0] = new JValue (input);
			__args [1] = new JValue (seekPosition);

			// The Java int result is returned unchanged, so callers compare it against
			// InterfaceConsts.
			int __rm = JNIEnv.CallIntMethod (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
			return __rm;
		}

		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public void Release ()
		{
			const string __id = "release.()V";
			// Release takes no arguments, so the call below needs no argument block.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");

			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static IntPtr id_release;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("seek", "(JJ)V", "")]
		public unsafe void Seek (long position, long timeUs)
		{
			const string __id = "seek.(JJ)V";
			if (id_seek_JJ == IntPtr.Zero)
				id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");

			JValue* __args = stackalloc JValue [2];
			// Both values go across as Java longs in signature order (JJ): byte position first,
			// then time in microseconds.
			__args [0] = new JValue (position);
			__args [1] = new JValue (timeUs);

			JNIEnv.CallVoidMethod (Handle, id_seek_JJ, __args);
		}

		static IntPtr id_seek_JJ;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.flv']/class[@name='FlvExtractor']/method[@name='sniff' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput']]"
		[global::Android.Runtime.Register ("sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z", "")]
		public unsafe bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input)
		{
			const string __id = "sniff.(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z";
			// Cached ID for sniff, found by name and signature on the first call.
			if (id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == IntPtr.Zero)
				id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNIEnv.GetMethodID (class_ref, "sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);

			// The Java boolean comes back as a C# bool and is returned directly.
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
			return __rm;
		}

		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
	}
}

namespace Com.Google.Android.Exoplayer2.Drm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DecryptionException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DecryptionException", DoNotGenerateAcw=true)]
	public class DecryptionException : global::Java.Lang.Exception
	{
		/// <summary>
		/// Per-class cache for the DecryptionException class reference, filled on first use of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DecryptionException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DecryptionException); }
		}


		/// <summary>
		/// Used when an existing Java exception object has to be wrapped as this type.
		/// </summary>
		protected DecryptionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI field IDs belong to the class, so this single cached ID serves every instance.
		/// </summary>
		static IntPtr? ErrorCode_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DecryptionException']/field[@name='errorCode']"
		[global::Android.Runtime.Register ("errorCode")]
		public int ErrorCode {
			get {
				const string __id = "errorCode.I";
				if (!ErrorCode_jfieldId.HasValue)
					ErrorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				try {
					// Reads the live Java field on each access. No managed copy is kept, so
					// changes made from Java show up here.
					var __v = JNIEnv.GetIntField (Handle, ErrorCode_jfieldId.Value);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "errorCode.I";
				if (!ErrorCode_jfieldId.HasValue)
					ErrorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
				try {
					// Writes straight into the Java object's errorCode field.
					JNIEnv.SetField (Handle, ErrorCode_jfieldId.Value, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DecryptionException']/constructor[@name='DecryptionException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe DecryptionException (int errorCode, string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(ILjava/lang/String;)V";
			// This returns before any Java string is created, so the early exit allocates nothing
			// that the finally would need to free.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, which the finally below deletes.
			var native_message = JNIEnv.NewString (message);

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (errorCode);
				__args [1] = new JValue (native_message);
			// A managed subclass is created through its own Java peer class, found from GetType(),
			// instead of through the DecryptionException constructor ID.
			if (GetType () != typeof (DecryptionException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The two-argument constructor ID is resolved once and cached.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", __id);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				// Runs on every path after creation, including the subclass return and any
				// exception. The local string reference is needed only for the constructor call.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		static IntPtr id_ctor_ILjava_lang_String_;
	}
}
