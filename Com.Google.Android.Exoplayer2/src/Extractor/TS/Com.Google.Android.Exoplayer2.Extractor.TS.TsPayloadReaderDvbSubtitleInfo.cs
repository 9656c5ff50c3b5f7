/*
 * Gives managed code a Java subtitle info object with three public fields: language, type and
 * initialization data. Each field is read and written through JNI field access, and a constructor
 * creates the Java object from managed values. Field IDs and the class reference are static and
 * looked up lazily on first use. Object-valued fields move as local references that are released
 * after each get or set.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2.Extractor;
using Com.Google.Android.Exoplayer2.Extractor.TS;
namespace Com.Google.Android.Exoplayer2.Extractor.TS {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsPayloadReader.DvbSubtitleInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$DvbSubtitleInfo", DoNotGenerateAcw=true)]
	public sealed class TsPayloadReaderDvbSubtitleInfo : global::Java.Lang.Object {
		/// <summary>
		/// Static field IDs shared by all instances, since they belong to the one Java class. Zero
		/// means not yet looked up.
		/// </summary>
		static IntPtr initializationData_jfieldId;
		static IntPtr language_jfieldId;
		static IntPtr type_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsPayloadReader.DvbSubtitleInfo']/field[@name='initializationData']"
		[Register ("initializationData")]
		public System.Collections.Generic.IList<byte> InitializationData {
			get {
				if (initializationData_jfieldId == IntPtr.Zero)
					initializationData_jfieldId = JNIEnv.GetFieldID (class_ref, "initializationData", "[B");
				// Each read fetches the field from the Java object again. TransferLocalRef gives
				// the local reference from GetObjectField to the returned list to release.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, initializationData_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (initializationData_jfieldId == IntPtr.Zero)
					initializationData_jfieldId = JNIEnv.GetFieldID (class_ref, "initializationData", "[B");
				// The finally block deletes the local array reference even if SetField throws. The
				// Java field holds its own reference to the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, initializationData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsPayloadReader.DvbSubtitleInfo']/field[@name='language']"
		[Register ("language")]
		public string Language {
			get {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, language_jfieldId);
				// TransferLocalRef lets GetString release the local reference once it has made the
				// managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (language_jfieldId == IntPtr.Zero)
					language_jfieldId = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				// The new Java string is a local reference. It is deleted in finally after being
				// stored, since the field keeps its own reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, language_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsPayloadReader.DvbSubtitleInfo']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// A primitive int field needs no reference handling on read or write.
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the lookup there and reuse it on
		/// later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ts/TsPayloadReader$DvbSubtitleInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TsPayloadReaderDvbSubtitleInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal TsPayloadReaderDvbSubtitleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljava_lang_String_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.ts']/class[@name='TsPayloadReader.DvbSubtitleInfo']/constructor[@name='TsPayloadReader.DvbSubtitleInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;I[B)V", "")]
		public unsafe TsPayloadReaderDvbSubtitleInfo (string language, int type, byte[] initializationData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base gets a zero handle. A non-zero Handle here means the object is already
			// bound to a Java instance, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Language and data become local references before the call. The finally block deletes
			// them whether construction succeeds or throws.
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_initializationData = JNIEnv.NewArray (initializationData);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_language);
				__args [1] = new JValue (type);
				__args [2] = new JValue (native_initializationData);
				// For a managed subclass, the instance is created from the runtime type so its own
				// Java class is used. The base type itself uses the looked-up constructor ID on
				// class_ref.
				if (GetType () != typeof (TsPayloadReaderDvbSubtitleInfo)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[B)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_IarrayB == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayB, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_language);
				// After the call, the Java array's contents are copied back into
				// initializationData, so changes the Java constructor made show up in the caller's
				// array. When the caller passed null, both the copy and the delete are skipped.
				if (initializationData != null) {
					JNIEnv.CopyArray (native_initializationData, initializationData);
					JNIEnv.DeleteLocalRef (native_initializationData);
				}
			}
		}

	}
}
