/*
 * TimelineInvoker wraps a Java timeline object by its JNI handle, and each overridden member calls
 * the Java method of the same name. Every member follows one path: it looks up the JNI method ID
 * on its first call and caches it in a static field, packs any arguments into a stack-allocated
 * JValue array, calls through JNIEnv on Handle, and converts the result. The cached IDs are shared
 * by all instances. Object results are wrapped with ownership of the returned local reference
 * passed to the managed wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw=true)]
	internal class TimelineInvoker : Timeline {

		/// <summary>
		/// Each cached method ID starts as IntPtr.Zero, which the members read as "not yet looked
		/// up"; being static, one lookup serves every instance.
		/// </summary>
		static IntPtr id_getPeriodCount;
		static IntPtr id_getWindowCount;
		static IntPtr id_getIndexOfPeriod_Ljava_lang_Object_;
		static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
		static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;

		/// <summary>
		/// The handle and transfer mode go straight to the base constructor, which decides from
		/// transfer how the Java reference is held.
		/// </summary>
		public TimelineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports TimelineInvoker itself rather than Timeline as the threshold type for the base
		/// binding code.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TimelineInvoker); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriodCount' and count(parameter)=0]"
		public override unsafe int PeriodCount {
			// The JNI signature "()I" means no arguments and an int result, matching CallIntMethod
			// below.
			[global::Android.Runtime.Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				// The lookup runs only while the cached ID is zero, so later calls skip
				// GetMethodID.
				if (id_getPeriodCount == IntPtr.Zero)
					id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getPeriodCount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindowCount' and count(parameter)=0]"
		public override unsafe int WindowCount {
			[global::Android.Runtime.Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get {
				if (id_getWindowCount == IntPtr.Zero)
					id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getWindowCount);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getIndexOfPeriod' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
		public override unsafe int GetIndexOfPeriod (global::Java.Lang.Object p0)
		{
			// The signature "(Ljava/lang/Object;)I" takes one object and returns an int.
			if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
				id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
			// The buffer lives only for this call and needs one slot per parameter in the
			// signature.
			JValue* __args = stackalloc JValue [1];
			// p0 is passed to Java as its object reference.
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getIndexOfPeriod_Ljava_lang_Object_, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriod' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Period p1, bool p2)
		{
			if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == IntPtr.Zero)
				id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNIEnv.GetMethodID (class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;");
			// The slots follow the signature order: int index, Period object, boolean.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// CallObjectMethod yields a local reference, and TransferLocalRef gives it to
			// GetObject, which wraps it as a managed Period, so nothing here releases it
			// separately.
			global::Com.Google.Android.Exoplayer2.Timeline.Period __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallObjectMethod  (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindow' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[global::Android.Runtime.Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Window p1, bool p2, long p3)
		{
			if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == IntPtr.Zero)
				id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNIEnv.GetMethodID (class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;");
			// The four slots follow the signature: int index, Window object, boolean, then the
			// long that "J" marks.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// As in GetPeriod, the returned local reference is handed to the managed Window
			// wrapper by TransferLocalRef.
			global::Com.Google.Android.Exoplayer2.Timeline.Window __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod  (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
