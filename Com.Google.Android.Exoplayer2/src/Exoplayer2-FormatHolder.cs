/*
 * Exposes a Java FormatHolder object to C# through one property that reads and writes its Java
 * format field over JNI. The Java class handle and the field ID are each looked up once and cached
 * in static fields. The constructor creates the Java object only when the wrapper does not already
 * have a handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='FormatHolder']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/FormatHolder", DoNotGenerateAcw=true)]
	public sealed class FormatHolder : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the Format getter or setter first looks up the field, then reused.
		/// </summary>
		static IntPtr format_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='FormatHolder']/field[@name='format']"
		[Register ("format")]
		public Format Format {
			get {
				if (format_jfieldId == IntPtr.Zero)
					format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, format_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (format_jfieldId == IntPtr.Zero)
					format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, format_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the local reference made for the value
					// never outlives the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// handle after that.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/FormatHolder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FormatHolder); }
		}

		internal FormatHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='FormatHolder']/constructor[@name='FormatHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public FormatHolder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this object wraps an existing Java instance, so no new
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass has its own Java type, so the instance is built from GetType()
				// instead of from FormatHolder's no-argument constructor.
				if (GetType () != typeof (FormatHolder)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
