/*
 * Exposes a Java timeline-forwarding class to managed code through JNI. Each member looks up a
 * Java field or method ID on first use and caches it. It then packs its arguments into JValue
 * values and calls into the Java object behind Handle. Calls run both ways: managed callers use
 * overrides such as PeriodCount or GetWindow. Java calls on a managed subclass arrive through the
 * static n_ callbacks, which find the managed peer and call those same overrides. ThresholdType
 * and ThresholdClass decide whether a managed call dispatches virtually or is pinned to the
 * ForwardingTimeline Java implementation.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {
	/// <summary>
	/// Register maps this class onto its Java class name; DoNotGenerateAcw stops a separate Java
	/// wrapper class being emitted for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/ForwardingTimeline", DoNotGenerateAcw=true)]
	public abstract class ForwardingTimeline : global::Com.Google.Android.Exoplayer2.Timeline {

		/// <summary>
		/// JNI field ID for the Java "timeline" field; zero until Timeline is first read or
		/// written, then reused by both accessors.
		/// </summary>
		static IntPtr timeline_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/field[@name='timeline']"
		[Register ("timeline")]
		protected global::Com.Google.Android.Exoplayer2.Timeline Timeline {
			// The getter reads the Java field on every access, so a value changed on the Java side
			// is always seen. TransferLocalRef gives the returned local reference to the wrapper
			// lookup, so it is not left open.
			get {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "Lcom/google/android/exoplayer2/Timeline;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, timeline_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (timeline_jfieldId == IntPtr.Zero)
					timeline_jfieldId = JNIEnv.GetFieldID (class_ref, "timeline", "Lcom/google/android/exoplayer2/Timeline;");
				// The setter makes a temporary local reference for the value. The finally block
				// deletes it even if SetField throws, so repeated assignments do not pile up local
				// references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timeline_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class handle that FindClass fills in through the ref argument on first use of
		/// class_ref; later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/ForwardingTimeline", ref java_class_handle);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Every bound method compares GetType() with ThresholdType. On an exact match it calls the
		/// Java method virtually. For a managed subclass it calls the ForwardingTimeline
		/// implementation non-virtually on ThresholdClass, so a subclass that calls the base member
		/// reaches the Java code instead of dispatching back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		#pragma warning restore 0169
		#pragma warning disable 0169
		protected override global::System.Type ThresholdType {
			get { return typeof (ForwardingTimeline); }
		}

		#pragma warning restore 0169

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_Timeline_;
		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper now owns the reference it is given.
		/// </summary>
		protected ForwardingTimeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/constructor[@name='ForwardingTimeline' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Timeline']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/Timeline;)V", "")]
		public unsafe ForwardingTimeline (global::Com.Google.Android.Exoplayer2.Timeline timeline) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so the
			// constructor returns instead of creating a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// The argument array lives on the stack only while the JNI calls below run.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeline);
			// A managed subclass is created as an instance of its own Java peer class, found from
			// GetType(), so Java calls to its overridden methods reach the subclass. The handle is
			// set between StartCreateInstance and FinishCreateInstance, and the second call
			// receives the same timeline argument.
			if (GetType () != typeof (ForwardingTimeline)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/Timeline;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/Timeline;)V", __args);
				return;
			}

			if (id_ctor_Lcom_google_android_exoplayer2_Timeline_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_Timeline_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/Timeline;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_Timeline_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_Timeline_, __args);
		}

		/// <summary>
		/// Delegate built once by GetGetPeriodCountHandler; the static field keeps it reachable for
		/// as long as Java may call it.
		/// </summary>
		static Delegate cb_getPeriodCount;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third Register argument on PeriodCount, so it is the handler the runtime
		/// uses when wiring getPeriodCount for a managed subclass's Java peer.
		/// </summary>
		static Delegate GetGetPeriodCountHandler ()
		{
			if (cb_getPeriodCount == null)
				cb_getPeriodCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPeriodCount);
			return cb_getPeriodCount;
		}

		/// <summary>
		/// Java entry point for getPeriodCount on a managed subclass. native__this is wrapped with
		/// DoNotTransfer because the Java caller still owns that reference. The call then goes
		/// through the virtual PeriodCount so that the subclass override answers.
		/// </summary>
		static int n_GetPeriodCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PeriodCount;
		}
#pragma warning restore 0169

		static IntPtr id_getPeriodCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/method[@name='getPeriodCount' and count(parameter)=0]"
		public override int PeriodCount {
			[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				// Method ID looked up against class_ref once and kept for every later call.
				if (id_getPeriodCount == IntPtr.Zero)
					id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
				// For a ForwardingTimelineInvoker, GetType() equals ThresholdType, so this path
				// calls getPeriodCount virtually on whatever concrete Java class the object has.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPeriodCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPeriodCount", "()I"));
			}
		}

		static Delegate cb_getWindowCount;
#pragma warning disable 0169
		static Delegate GetGetWindowCountHandler ()
		{
			// Same lazy, cached delegate creation as for getPeriodCount, here for getWindowCount.
			if (cb_getWindowCount == null)
				cb_getWindowCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWindowCount);
			return cb_getWindowCount;
		}

		static int n_GetWindowCount (IntPtr jnienv, IntPtr native__this)
		{
			// Java callback for getWindowCount; it unwraps the peer without taking ownership and
			// answers through the WindowCount override.
			global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WindowCount;
		}
#pragma warning restore 0169

		static IntPtr id_getWindowCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/method[@name='getWindowCount' and count(parameter)=0]"
		public override int WindowCount {
			[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get {
				if (id_getWindowCount == IntPtr.Zero)
					id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()I");
				// Same dispatch choice as PeriodCount: virtual for an exact match, non-virtual on
				// ThresholdClass for a managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWindowCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWindowCount", "()I"));
			}
		}

		static Delegate cb_getIndexOfPeriod_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetIndexOfPeriod_Ljava_lang_Object_Handler ()
		{
			if (cb_getIndexOfPeriod_Ljava_lang_Object_ == null)
				cb_getIndexOfPeriod_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetIndexOfPeriod_Ljava_lang_Object_);
			return cb_getIndexOfPeriod_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the peer and uid are wrapped with DoNotTransfer because the Java caller owns them;
		/// the int from GetIndexOfPeriod goes back to Java unchanged.
		/// </summary>
		static int n_GetIndexOfPeriod_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uid)
		{
			global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object uid = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_uid, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetIndexOfPeriod (uid);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getIndexOfPeriod_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/method[@name='getIndexOfPeriod' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
		public override unsafe int GetIndexOfPeriod (global::Java.Lang.Object uid)
		{
			if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
				id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
			JValue* __args = stackalloc JValue [1];
			// uid is passed as an object JValue, matching the single Ljava/lang/Object; parameter
			// of the signature.
			__args [0] = new JValue (uid);
			int __ret;
			// The non-virtual branch fetches the method ID from ThresholdClass on each call
			// instead of using the cached ID.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getIndexOfPeriod_Ljava_lang_Object_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIndexOfPeriod", "(Ljava/lang/Object;)I"), __args);
			return __ret;
		}

		static Delegate cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
#pragma warning disable 0169
		static Delegate GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler ()
		{
			if (cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == null)
				cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z);
			return cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
		}

		/// <summary>
		/// period is the caller's Java object, wrapped without ownership. The Period that GetPeriod
		/// returns is turned into a fresh local reference, which becomes the JNI return value.
		/// </summary>
		static IntPtr n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z (IntPtr jnienv, IntPtr native__this, int periodIndex, IntPtr native_period, bool setIds)
		{
			global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Timeline.Period period = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (native_period, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPeriod (periodIndex, period, setIds));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/method[@name='getPeriod' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Period'] and parameter[3][@type='boolean']]"
		[Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int periodIndex, global::Com.Google.Android.Exoplayer2.Timeline.Period period, bool setIds)
		{
			if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == IntPtr.Zero)
				id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNIEnv.GetMethodID (class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;");
			// The three arguments must stay in signature order (I, Timeline$Period, Z); the array
			// is indexed positionally.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (periodIndex);
			__args [1] = new JValue (period);
			__args [2] = new JValue (setIds);
			global::Com.Google.Android.Exoplayer2.Timeline.Period __ret;
			// The returned reference is wrapped with TransferLocalRef, so the wrapper lookup takes
			// over that local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallObjectMethod  (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
#pragma warning disable 0169
		static Delegate GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler ()
		{
			if (cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == null)
				cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool, long, IntPtr>) n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ);
			return cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
		}

		/// <summary>
		/// Java callback for getWindow. window is the caller's object, and the long
		/// defaultPositionProjectionUs arrives as the J parameter. The result is handed back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ (IntPtr jnienv, IntPtr native__this, int windowIndex, IntPtr native_window, bool setIds, long defaultPositionProjectionUs)
		{
			global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ForwardingTimeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Timeline.Window window = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (native_window, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetWindow (windowIndex, window, setIds, defaultPositionProjectionUs));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='ForwardingTimeline']/method[@name='getWindow' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.Timeline.Window'] and parameter[3][@type='boolean'] and parameter[4][@type='long']]"
		[Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJHandler")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int windowIndex, global::Com.Google.Android.Exoplayer2.Timeline.Window window, bool setIds, long defaultPositionProjectionUs)
		{
			if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ == IntPtr.Zero)
				id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ = JNIEnv.GetMethodID (class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;");
			// Four arguments in signature order: int index, Window, boolean setIds, long
			// defaultPositionProjectionUs.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (windowIndex);
			__args [1] = new JValue (window);
			__args [2] = new JValue (setIds);
			__args [3] = new JValue (defaultPositionProjectionUs);
			global::Com.Google.Android.Exoplayer2.Timeline.Window __ret;
			// The object result is wrapped as a Window with TransferLocalRef on both branches;
			// only the dispatch differs.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod  (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZJ, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;ZJ)Lcom/google/android/exoplayer2/Timeline$Window;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

	/// <summary>
	/// Concrete wrapper for Java ForwardingTimeline objects that have no managed subclass; the
	/// abstract ForwardingTimeline cannot be instantiated to wrap them.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/ForwardingTimeline", DoNotGenerateAcw=true)]
	internal class ForwardingTimelineInvoker : ForwardingTimeline {

		/// <summary>
		/// Only wraps an existing handle and creates no Java object.
		/// </summary>
		public ForwardingTimelineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		#pragma warning disable 0169
		/// <summary>
		/// Returns its own type so that GetType() matches ThresholdType in every bound method. Each
		/// call then dispatches virtually to the real Java class of the wrapped object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ForwardingTimelineInvoker); }
		}

		#pragma warning restore 0169
	}
}
