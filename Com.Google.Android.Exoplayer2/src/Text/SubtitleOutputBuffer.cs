/*
 * Exposes the Java class com.google.android.exoplayer2.text.SubtitleOutputBuffer to managed code
 * by forwarding each member across JNI to the Java object held in Handle. Calls run in two
 * directions. The public virtual members invoke the Java methods. The static n_ callbacks, reached
 * through the handler getters named in each Register attribute, let Java calls land on C#
 * overrides in managed subclasses. On the plain virtual path each member looks up its JNI method
 * ID once and keeps it in a static field. SubtitleOutputBufferInvoker is the concrete managed type
 * for wrapping existing Java instances of this abstract class, and it adds the Java release call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register ("com/google/android/exoplayer2/text/SubtitleOutputBuffer", DoNotGenerateAcw=true)]
	public abstract class SubtitleOutputBuffer : global::Com.Google.Android.Exoplayer2.Decoder.OutputBuffer, global::Com.Google.Android.Exoplayer2.Text.ISubtitle {

		/// <summary>
		/// Global class reference that JNIEnv.FindClass fills in through class_ref on first access
		/// and then reuses; all instances share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/text/SubtitleOutputBuffer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are the pair every member compares against to choose
		/// between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SubtitleOutputBuffer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or only borrows it.
		/// </summary>
		protected SubtitleOutputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public SubtitleOutputBuffer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, so creating another here
			// would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own registered Java peer class so that Java calls on
			// overridden methods reach C#; StartCreateInstance with GetType() instantiates that
			// class through its no-argument constructor.
			if (GetType () != typeof (SubtitleOutputBuffer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// For the exact type, instantiate the Java SubtitleOutputBuffer directly with the
			// cached constructor ID; SetHandle takes ownership of the new local reference before
			// FinishCreateInstance runs the constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getEventTimeCount, built once by the handler
		/// getter below.
		/// </summary>
		static Delegate cb_getEventTimeCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on EventTimeCount; the runtime asks for it when binding
		/// a managed subclass's natives, so the delegate is created lazily and reused.
		/// </summary>
		static Delegate GetGetEventTimeCountHandler ()
		{
			if (cb_getEventTimeCount == null)
				cb_getEventTimeCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventTimeCount);
			return cb_getEventTimeCount;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for native__this without taking over its
		/// reference, then reads the property, which may be overridden.
		/// </summary>
		static int n_GetEventTimeCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventTimeCount;
		}
#pragma warning restore 0169

		static IntPtr id_getEventTimeCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='getEventTimeCount' and count(parameter)=0]"
		public virtual int EventTimeCount {
			[Register ("getEventTimeCount", "()I", "GetGetEventTimeCountHandler")]
			get {
				if (id_getEventTimeCount == IntPtr.Zero)
					id_getEventTimeCount = JNIEnv.GetMethodID (class_ref, "getEventTimeCount", "()I");
				// Example: if a managed subclass overrides EventTimeCount and calls base,
				// GetType() differs from ThresholdType, so the non-virtual call runs the Java
				// SubtitleOutputBuffer code instead of dispatching back into the override and
				// looping. The non-virtual method ID is fetched on every such call and not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getEventTimeCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventTimeCount", "()I"));
			}
		}

		static Delegate cb_getCues_J;
#pragma warning disable 0169
		static Delegate GetGetCues_JHandler ()
		{
			if (cb_getCues_J == null)
				cb_getCues_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetCues_J);
			return cb_getCues_J;
		}

		/// <summary>
		/// Turns the managed result into a new local JNI list reference, which goes back to Java as
		/// the method result.
		/// </summary>
		static IntPtr n_GetCues_J (IntPtr jnienv, IntPtr native__this, long timeUs)
		{
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Text.Cue>.ToLocalJniHandle (__this.GetCues (timeUs));
		}
#pragma warning restore 0169

		static IntPtr id_getCues_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='getCues' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getCues", "(J)Ljava/util/List;", "GetGetCues_JHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> GetCues (long timeUs)
		{
			if (id_getCues_J == IntPtr.Zero)
				id_getCues_J = JNIEnv.GetMethodID (class_ref, "getCues", "(J)Ljava/util/List;");
			// JNI arguments go into a stack buffer in signature order; "(J)Ljava/util/List;" means
			// one long argument and a List result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeUs);
			// The returned local reference is transferred into a JavaList wrapper, which then owns
			// it.
			if (GetType () == ThresholdType)
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Text.Cue>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCues_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Text.Cue>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCues", "(J)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getEventTime_I;
#pragma warning disable 0169
		static Delegate GetGetEventTime_IHandler ()
		{
			if (cb_getEventTime_I == null)
				cb_getEventTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetEventTime_I);
			return cb_getEventTime_I;
		}

		/// <summary>
		/// Java-side entry for getEventTime: resolves the peer without transfer and returns the
		/// managed result as the Java long.
		/// </summary>
		static long n_GetEventTime_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetEventTime (index);
		}
#pragma warning restore 0169

		static IntPtr id_getEventTime_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='getEventTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEventTime", "(I)J", "GetGetEventTime_IHandler")]
		public virtual unsafe long GetEventTime (int index)
		{
			if (id_getEventTime_I == IntPtr.Zero)
				id_getEventTime_I = JNIEnv.GetMethodID (class_ref, "getEventTime", "(I)J");
			// Signature "(I)J": one int in slot 0 and a long result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (index);
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getEventTime_I, __args);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventTime", "(I)J"), __args);
		}

		static Delegate cb_getNextEventTimeIndex_J;
#pragma warning disable 0169
		static Delegate GetGetNextEventTimeIndex_JHandler ()
		{
			if (cb_getNextEventTimeIndex_J == null)
				cb_getNextEventTimeIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetNextEventTimeIndex_J);
			return cb_getNextEventTimeIndex_J;
		}

		/// <summary>
		/// Java-side entry for getNextEventTimeIndex, forwarding timeUs to the possibly overridden
		/// managed method.
		/// </summary>
		static int n_GetNextEventTimeIndex_J (IntPtr jnienv, IntPtr native__this, long timeUs)
		{
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetNextEventTimeIndex (timeUs);
		}
#pragma warning restore 0169

		static IntPtr id_getNextEventTimeIndex_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='getNextEventTimeIndex' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getNextEventTimeIndex", "(J)I", "GetGetNextEventTimeIndex_JHandler")]
		public virtual unsafe int GetNextEventTimeIndex (long timeUs)
		{
			if (id_getNextEventTimeIndex_J == IntPtr.Zero)
				id_getNextEventTimeIndex_J = JNIEnv.GetMethodID (class_ref, "getNextEventTimeIndex", "(J)I");
			// Signature "(J)I": timeUs as a long in slot 0 and an int result.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (timeUs);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getNextEventTimeIndex_J, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextEventTimeIndex", "(J)I"), __args);
		}

		static Delegate cb_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J;
#pragma warning disable 0169
		static Delegate GetSetContent_JLcom_google_android_exoplayer2_text_Subtitle_JHandler ()
		{
			if (cb_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J == null)
				cb_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr, long>) n_SetContent_JLcom_google_android_exoplayer2_text_Subtitle_J);
			return cb_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J;
		}

		/// <summary>
		/// The buffer and the subtitle argument are both looked up as managed objects without
		/// transfer, because the Java caller still owns those references.
		/// </summary>
		static void n_SetContent_JLcom_google_android_exoplayer2_text_Subtitle_J (IntPtr jnienv, IntPtr native__this, long timeUs, IntPtr native_subtitle, long subsampleOffsetUs)
		{
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Text.ISubtitle subtitle = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.ISubtitle> (native_subtitle, JniHandleOwnership.DoNotTransfer);
			__this.SetContent (timeUs, subtitle, subsampleOffsetUs);
		}
#pragma warning restore 0169

		static IntPtr id_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='setContent' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.google.android.exoplayer2.text.Subtitle'] and parameter[3][@type='long']]"
		[Register ("setContent", "(JLcom/google/android/exoplayer2/text/Subtitle;J)V", "GetSetContent_JLcom_google_android_exoplayer2_text_Subtitle_JHandler")]
		public virtual unsafe void SetContent (long timeUs, global::Com.Google.Android.Exoplayer2.Text.ISubtitle subtitle, long subsampleOffsetUs)
		{
			if (id_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J == IntPtr.Zero)
				id_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J = JNIEnv.GetMethodID (class_ref, "setContent", "(JLcom/google/android/exoplayer2/text/Subtitle;J)V");
			// Three slots that match "(JLcom/google/android/exoplayer2/text/Subtitle;J)V": timeUs
			// as a long, the subtitle as an object reference, then subsampleOffsetUs as a long; V
			// means there is no result.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (timeUs);
			__args [1] = new JValue (subtitle);
			__args [2] = new JValue (subsampleOffsetUs);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setContent_JLcom_google_android_exoplayer2_text_Subtitle_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContent", "(JLcom/google/android/exoplayer2/text/Subtitle;J)V"), __args);
		}

	}

	/// <summary>
	/// Concrete managed type with only the handle constructor; ThresholdType returns this type, so
	/// for instances of exactly this class every inherited member takes the virtual Java call path.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/SubtitleOutputBuffer", DoNotGenerateAcw=true)]
	internal class SubtitleOutputBufferInvoker : SubtitleOutputBuffer {

		public SubtitleOutputBufferInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override Type ThresholdType {
			get { return typeof (SubtitleOutputBufferInvoker); }
		}

		/// <summary>
		/// Always makes a virtual call, so the runtime class of the wrapped Java object supplies
		/// release; the method ID is cached after the first lookup.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='SubtitleOutputBuffer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public override void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_release);
		}

	}
}
