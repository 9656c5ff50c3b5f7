/*
 * Wraps a Java timeline object so managed code can build one and query it. Each constructor packs
 * its arguments into a stack-allocated JNI argument array in signature order, creates the Java
 * instance and binds the resulting handle to this wrapper. Each query resolves its Java method ID
 * once into a static field, then calls through JNI on the bound handle and converts the result
 * back. Constructors and queries resolve their method IDs through the class reference held in
 * class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/SinglePeriodTimeline", DoNotGenerateAcw=true)]
	public sealed class SinglePeriodTimeline : global::Com.Google.Android.Exoplayer2.Timeline {
		/// <summary>
		/// Cache slot for the Java class handle. class_ref passes it by reference, so FindClass
		/// fills it on first use and later reads reuse it. It hides the base field of the same
		/// name, so this type keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and the direct constructor path read this property, so the class
		/// lookup runs only while the cached handle is still zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/SinglePeriodTimeline", ref java_class_handle);
			}
		}
		/// <summary>
		/// Gives the base class the Java class and managed type that this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (SinglePeriodTimeline); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal SinglePeriodTimeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_JZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/constructor[@name='SinglePeriodTimeline' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(JZZ)V", "")]
		public SinglePeriodTimeline (long durationUs, bool isSeekable, bool isDynamic)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so normally this check passes through;
			// if a handle is already bound, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The array lives on the stack only for this constructor call. Its slots must
				// follow the (JZZ)V signature order, one long then two booleans, or the Java
				// constructor reads the wrong values.
				JValue* __args = stackalloc JValue[3];
				__args [0] = new JValue (durationUs);
				__args [1] = new JValue (isSeekable);
				__args [2] = new JValue (isDynamic);
				if (GetType () != typeof (SinglePeriodTimeline)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JZZ)V", __args);
					return;
				}

				// The constructor ID is looked up once and kept in a static field, so later
				// instances skip the lookup.
				if (id_ctor_JZZ == IntPtr.Zero)
					id_ctor_JZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JZZ)V");
				// Creation is split in two: the start call allocates the Java object and its local
				// reference is handed to this wrapper, then the finish call runs the Java
				// constructor with the same arguments on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JZZ, __args);
			}
		}

		static IntPtr id_ctor_JJJJZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/constructor[@name='SinglePeriodTimeline' and count(parameter)=6 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[Register (".ctor", "(JJJJZZ)V", "")]
		public SinglePeriodTimeline (long periodDurationUs, long windowDurationUs, long windowPositionInPeriodUs, long windowDefaultStartPositionUs, bool isSeekable, bool isDynamic)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// Six slots in (JJJJZZ)V order: the four longs as given, then isSeekable and
				// isDynamic. None is converted, checked or clamped here, so any range rules come
				// from the Java constructor.
				JValue* __args = stackalloc JValue[6];
				__args [0] = new JValue (periodDurationUs);
				__args [1] = new JValue (windowDurationUs);
				__args [2] = new JValue (windowPositionInPeriodUs);
				__args [3] = new JValue (windowDefaultStartPositionUs);
				__args [4] = new JValue (isSeekable);
				__args [5] = new JValue (isDynamic);
				if (GetType () != typeof (SinglePeriodTimeline)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJJJZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJJJZZ)V", __args);
					return;
				}

				// Uses its own cached ID, separate from the three-argument form, because each Java
				// constructor has a distinct signature.
				if (id_ctor_JJJJZZ == IntPtr.Zero)
					id_ctor_JJJJZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJJZZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJJZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJJZZ, __args);
			}
		}

		static IntPtr id_ctor_JJJJJJZZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/constructor[@name='SinglePeriodTimeline' and count(parameter)=8 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(JJJJJJZZ)V", "")]
		public SinglePeriodTimeline (long presentationStartTimeMs, long windowStartTimeMs, long periodDurationUs, long windowDurationUs, long windowPositionInPeriodUs, long windowDefaultStartPositionUs, bool isSeekable, bool isDynamic)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// Eight slots in (JJJJJJZZ)V order. The first two arguments carry Ms names and the
				// next four carry Us names; values cross as raw longs with no unit conversion, so
				// a caller must pass each in the unit the Java side expects for that position.
				JValue* __args = stackalloc JValue[8];
				__args [0] = new JValue (presentationStartTimeMs);
				__args [1] = new JValue (windowStartTimeMs);
				__args [2] = new JValue (periodDurationUs);
				__args [3] = new JValue (windowDurationUs);
				__args [4] = new JValue (windowPositionInPeriodUs);
				__args [5] = new JValue (windowDefaultStartPositionUs);
				__args [6] = new JValue (isSeekable);
				__args [7] = new JValue (isDynamic);
				if (GetType () != typeof (SinglePeriodTimeline)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(JJJJJJZZ)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JJJJJJZZ)V", __args);
					return;
				}

				if (id_ctor_JJJJJJZZ == IntPtr.Zero)
					id_ctor_JJJJJJZZ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJJJJZZ)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJJJJZZ, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJJJJZZ, __args);
			}
		}


		static IntPtr id_getPeriodCount;
		public override int PeriodCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/method[@name='getPeriodCount' and count(parameter)=0]"
			[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				// Each read crosses into Java. Only the method ID is cached, not the count, so
				// callers in tight loops may want to keep the value.
				if (id_getPeriodCount == IntPtr.Zero)
					id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPeriodCount);
			}
		}

		static IntPtr id_getWindowCount;
		public override int WindowCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/method[@name='getWindowCount' and count(parameter)=0]"
			[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get {
				// Resolved and called like PeriodCount, with its own cached method ID.
				if (id_getWindowCount == IntPtr.Zero)
					id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWindowCount);
			}
		}

		static IntPtr id_getIndexOfPeriod_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/method[@name='getIndexOfPeriod' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "")]
		public override unsafe int GetIndexOfPeriod (Java.Lang.Object uid)
		{
			// Passes uid through as a Java reference and returns the int the Java method gives
			// back, with no checking on the managed side.
			if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
				id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (uid);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getIndexOfPeriod_Ljava_lang_Object_, __args);
			return __ret;
		}

		static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/method[@name='getPeriod' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='boolean']]"
		[Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int periodIndex, global::Com.Google.Android.Exoplayer2.Timeline.Period period, bool setIds)
		{
			if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == IntPtr.Zero)
				id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNIEnv.GetMethodID (class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;");
			// Arguments follow the JNI signature: the index, the Period to fill, then setIds.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (periodIndex);
			__args [1] = new JValue (period);
			__args [2] = new JValue (setIds);
			// The returned local reference is handed to the managed wrapper through
			// TransferLocalRef, so this method does not release it. Whether the result is the same
			// Java object as period is decided on the Java side.
			global::Com.Google.Android.Exoplayer2.Timeline.Period __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallObjectMethod  (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='SinglePeriodTimeline']/method[@name='getWindow' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int windowIndex, global::Com.Google.Android.Exoplayer2.Timeline.Window window, bool setIds, long defaultPositionProjectionUs)
		{
			if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == IntPtr.Zero)
				id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNIEnv.GetMethodID (class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;");
			// Four slots in (I Window Z J) order: the index, the Window to fill, setIds, then
			// defaultPositionProjectionUs as a raw long.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (windowIndex);
			__args [1] = new JValue (window);
			__args [2] = new JValue (setIds);
			__args [3] = new JValue (defaultPositionProjectionUs);
			// The result is wrapped the same way as the result of GetPeriod, and the wrapper takes
			// over the local reference returned by the Java call.
			global::Com.Google.Android.Exoplayer2.Timeline.Window __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod  (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
