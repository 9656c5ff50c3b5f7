/*
 * Wraps a Java raw closed-caption extractor as a C# object that implements IExtractor, with each
 * public method forwarding through JNI to the Java method of the same name on the object's Handle.
 * The Java class reference and every method ID are looked up on first use and cached in static
 * fields, so later calls skip the lookup. The constructor creates the Java peer that all other
 * calls use. No call order is enforced here; each call goes straight to the Java object.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2.Extractor.Rawcc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/rawcc/RawCcExtractor", DoNotGenerateAcw=true)]
	public sealed class RawCcExtractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor {

		/// <summary>
		/// These are the codes Read can return, which is the Java int passed back unchanged: 0 to
		/// continue, -1 for end of input, and 1 for seek. Callers compare Read's result against
		/// these values.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("RESULT_CONTINUE")]
			public const int ResultContinue = 0;

			[Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = -1;

			[Register ("RESULT_SEEK")]
			public const int ResultSeek = 1;
		}

		/// <summary>
		/// This is filled in by FindClass on the first access of class_ref. It is passed by ref, so
		/// later accesses reuse the cached class reference instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/rawcc/RawCcExtractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// This lets the Java.Lang.Object base identify the Java class that this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RawCcExtractor); }
		}

		/// <summary>
		/// This wraps a Java reference that already exists without creating a new object. The
		/// transfer argument says whether this wrapper takes ownership of that JNI reference.
		/// </summary>
		internal RawCcExtractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_Format_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/constructor[@name='RawCcExtractor' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/Format;)V", "")]
		public unsafe RawCcExtractor (global::Com.Google.Android.Exoplayer2.Format format)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object, returning here avoids creating
			// a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The Format argument is marshalled as a JNI reference in a one-slot array on the
			// stack. That array lives only for this constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (format);
			if (GetType () != typeof (RawCcExtractor)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/Format;)V", __args),
						     JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/Format;)V", __args);
				return;
			}

			// A zero ID means the constructor has not been looked up yet. After the first
			// construction the cached ID is reused.
			if (id_ctor_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/Format;)V");
			// Creation is split into two steps. The first step allocates the Java object, and
			// TransferLocalRef hands its local reference to this wrapper. FinishCreateInstance
			// then runs the Java constructor on that handle with the same arguments.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_Format_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_Format_, __args);
		}

		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorOutput']]"
		[Register ("init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorOutput output)
		{
			// This uses the same lazy lookup as the other methods: it asks JNI for the ID once and
			// then keeps it in the static field.
			if (id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/ExtractorOutput;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (output);
			// The output object reaches the Java init method as a JNI reference, and the call has
			// no return value.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_, __args);
		}

		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/method[@name='read' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput'] and parameter[2][@type='com.google.android.exoplayer2.extractor.PositionHolder']]"
		[Register ("read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I", "")]
		public unsafe int Read (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input, global::Com.Google.Android.Exoplayer2.Extractor.PositionHolder seekPosition)
		{
			if (id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ == IntPtr.Zero)
				id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;Lcom/google/android/exoplayer2/extractor/PositionHolder;)I");
			// Two slots are filled in the order of the Java signature, input first and then the
			// holder.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (input);
			__args [1] = new JValue (seekPosition);
			// The int comes back unchanged from Java; compare it with the values in
			// InterfaceConsts.
			int __ret = global::Android.Runtime.JNIEnv.CallIntMethod (Handle, id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_, __args);
			return __ret;
		}

		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// The Java method takes no arguments, so no argument array is built.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static IntPtr id_seek_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/method[@name='seek' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("seek", "(JJ)V", "")]
		public unsafe void Seek (long position, long timeUs)
		{
			if (id_seek_JJ == IntPtr.Zero)
				id_seek_JJ = JNIEnv.GetMethodID (class_ref, "seek", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			// Both parameters are Java longs in this order, matching the (JJ)V signature. Swapping
			// them would still compile and call successfully while mixing up the byte position and
			// the time in microseconds.
			__args [0] = new JValue (position);
			__args [1] = new JValue (timeUs);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_seek_JJ, __args);
		}

		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.rawcc']/class[@name='RawCcExtractor']/method[@name='sniff' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.extractor.ExtractorInput']]"
		[Register ("sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z", "")]
		public unsafe bool Sniff (global::Com.Google.Android.Exoplayer2.Extractor.IExtractorInput input)
		{
			if (id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ == IntPtr.Zero)
				id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_ = JNIEnv.GetMethodID (class_ref, "sniff", "(Lcom/google/android/exoplayer2/extractor/ExtractorInput;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (input);
			// The JNI boolean result of the Java sniff method is returned directly as a C# bool.
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_, __args);
			return __ret;
		}
	}
}
