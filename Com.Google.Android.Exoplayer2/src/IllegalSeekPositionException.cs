/*
 * Exposes a Java exception that carries a timeline, a window index and a position in milliseconds.
 * Its properties read and write the Java object's fields directly through JNI, looking up each
 * field ID on first use and caching it in a static. The Java class handle is found by name on
 * demand and cached in java_class_handle. The public constructor creates a new Java object through
 * the three-argument constructor, using either this exact class or the Java counterpart of a
 * managed subclass.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='IllegalSeekPositionException']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/IllegalSeekPositionException", DoNotGenerateAcw=true)]
	public sealed class IllegalSeekPositionException : global::Java.Lang.IllegalStateException {

		/// <summary>
		/// Static because a field ID belongs to the Java class and is shared by every instance; "J"
		/// is the JNI code for long.
		/// </summary>
		static IntPtr positionMs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='IllegalSeekPositionException']/field[@name='positionMs']"
		[Register ("positionMs")]
		public long PositionMs {
			get {
				if (positionMs_jfieldId == IntPtr.Zero)
					positionMs_jfieldId = JNIEnv.GetFieldID (class_ref, "positionMs", "J");
				return JNIEnv.GetLongField (Handle, positionMs_jfieldId);
			}
			set {
				if (positionMs_jfieldId == IntPtr.Zero)
					positionMs_jfieldId = JNIEnv.GetFieldID (class_ref, "positionMs", "J");
				JNIEnv.SetField (Handle, positionMs_jfieldId, value);
			}
		}

		static IntPtr timeline_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='IllegalSeekPositionException']/field[@name='timeline']"
		[Register ("timeline")]
		public global::Com.Google.Android.Exoplayer2.Timeline Timeline {
			get {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "Lcom/google/android/exoplayer2/Timeline;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper, so no separate delete is needed here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, timeline_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "Lcom/google/android/exoplayer2/Timeline;");
				// A temporary local reference to value is needed for SetField. The finally block
				// deletes it even when SetField throws, while the Java field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timeline_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr windowIndex_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='IllegalSeekPositionException']/field[@name='windowIndex']"
		[Register ("windowIndex")]
		public int WindowIndex {
			get {
				if (windowIndex_jfieldId == IntPtr.Zero)
					windowIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "windowIndex", "I");
				return JNIEnv.GetIntField (Handle, windowIndex_jfieldId);
			}
			set {
				if (windowIndex_jfieldId == IntPtr.Zero)
					windowIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "windowIndex", "I");
				JNIEnv.SetField (Handle, windowIndex_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument caches the class handle in java_class_handle on
				// the first lookup.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/IllegalSeekPositionException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IllegalSeekPositionException); }
		}

		/// <summary>
		/// Wraps an existing Java object under the given ownership instead of constructing a new
		/// one.
		/// </summary>
		internal IllegalSeekPositionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_Timeline_IJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='IllegalSeekPositionException']/constructor[@name='IllegalSeekPositionException' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Timeline'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/Timeline;IJ)V", "")]
		public unsafe IllegalSeekPositionException (global::Com.Google.Android.Exoplayer2.Timeline timeline, int windowIndex, long positionMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set by the time this body runs, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Three slots, in the order of the signature: Timeline, int, then long.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (timeline);
			__args [1] = new JValue (windowIndex);
			__args [2] = new JValue (positionMs);
			// For a managed subclass, the instance is created from the subclass's own Java type by
			// signature, so the Java class matches the managed type.
			if (GetType () != typeof (IllegalSeekPositionException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/Timeline;IJ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/Timeline;IJ)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_exoplayer2_Timeline_IJ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_Timeline_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/Timeline;IJ)V");
			// Handle is set from StartCreateInstance before FinishCreateInstance runs, so the
			// second call acts on the newly created object; the constructor ID is cached
			// statically after its first lookup.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_Timeline_IJ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_Timeline_IJ, __args);
		}

	}
}
