/*
 * Binds the sealed Java class TextRenderer for managed code. Its constructors create the Java
 * renderer from a text output and a Looper, with an optional subtitle decoder factory. Each method
 * forwards across JNI to that Java object, calling it virtually with no ThresholdType check; no
 * managed subclass can exist because the class is sealed. Method IDs are looked up once and cached
 * in static fields. The nested IOutputInvoker wraps Java objects that implement
 * TextRenderer$Output, calls onCues on them, and holds the static callback that forwards onCues
 * from Java to a managed implementation.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Text
{
	[Register ("com/google/android/exoplayer2/text/TextRenderer", DoNotGenerateAcw=true)]
	public sealed partial class TextRenderer : global::Com.Google.Android.Exoplayer2.BaseRenderer, global::Android.OS.Handler.ICallback {

		/// <summary>
		/// Global class reference filled in by FindClass on first use of class_ref and shared by
		/// all instances.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/text/TextRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class and managed type that base wrapper logic compares against; since the class is
		/// sealed, GetType() always equals ThresholdType here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TextRenderer); }
		}

		/// <summary>
		/// Wraps an existing Java TextRenderer handle with the given ownership transfer.
		/// </summary>
		internal TextRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/constructor[@name='TextRenderer' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.text.TextOutput'] and parameter[2][@type='android.os.Looper']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;)V", "")]
		public unsafe TextRenderer (global::Com.Google.Android.Exoplayer2.Text.ITextOutput output, global::Android.OS.Looper outputLooper)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java peer exists, so construction stops
			// before making a second one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature naming the TextOutput and Looper parameter classes, with V for the
			// constructor's void return; the same string is used on both creation paths.
			const string __id = "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;)V";
			try {
				// Arguments are marshalled in declaration order: slot 0 is the output and slot 1
				// is the looper.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (output);
				__args [1] = new JValue (outputLooper);
				if (GetType () != typeof (TextRenderer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// StartCreateInstance allocates the Java object and SetHandle binds it before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction already find this managed peer.
				if (id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for the three-argument constructor, which adds the decoder factory after the
		/// output and looper.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_Lcom_google_android_exoplayer2_text_SubtitleDecoderFactory_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/constructor[@name='TextRenderer' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.text.TextOutput'] and parameter[2][@type='android.os.Looper'] and parameter[3][@type='com.google.android.exoplayer2.text.SubtitleDecoderFactory']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;Lcom/google/android/exoplayer2/text/SubtitleDecoderFactory;)V", "")]
		public unsafe TextRenderer (global::Com.Google.Android.Exoplayer2.Text.ITextOutput output, global::Android.OS.Looper outputLooper, global::Com.Google.Android.Exoplayer2.Text.ISubtitleDecoderFactory decoderFactory)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Signature with three object parameters and a void return, in the same order as the
			// managed parameters.
			const string __id = "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;Lcom/google/android/exoplayer2/text/SubtitleDecoderFactory;)V";
			try {
				// Slot 2 carries the decoder factory; slots 0 and 1 match the two-argument
				// constructor.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (output);
				__args [1] = new JValue (outputLooper);
				__args [2] = new JValue (decoderFactory);
				if (GetType () != typeof (TextRenderer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_Lcom_google_android_exoplayer2_text_SubtitleDecoderFactory_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_Lcom_google_android_exoplayer2_text_SubtitleDecoderFactory_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;Lcom/google/android/exoplayer2/text/SubtitleDecoderFactory;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_Lcom_google_android_exoplayer2_text_SubtitleDecoderFactory_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_Lcom_google_android_exoplayer2_text_SubtitleDecoderFactory_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Read directly from the Java renderer on every access; only the method ID is cached.
		/// </summary>
		static IntPtr id_isEnded;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/method[@name='isEnded' and count(parameter)=0]"
		public override bool IsEnded {
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get {
				if (id_isEnded == IntPtr.Zero)
					id_isEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isEnded);
			}
		}

		/// <summary>
		/// Also queried from Java on each read, so the value always reflects the current Java
		/// state.
		/// </summary>
		static IntPtr id_isReady;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/method[@name='isReady' and count(parameter)=0]"
		public override bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
			}
		}

		/// <summary>
		/// Handler.ICallback entry point: passes the Message to the Java handleMessage and returns
		/// its boolean unchanged.
		/// </summary>
		static IntPtr id_handleMessage_Landroid_os_Message_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/method[@name='handleMessage' and count(parameter)=1 and parameter[1][@type='android.os.Message']]"
		[Register ("handleMessage", "(Landroid/os/Message;)Z", "")]
		public unsafe bool HandleMessage (global::Android.OS.Message msg)
		{
			if (id_handleMessage_Landroid_os_Message_ == IntPtr.Zero)
				id_handleMessage_Landroid_os_Message_ = JNIEnv.GetMethodID (class_ref, "handleMessage", "(Landroid/os/Message;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (msg);

			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_handleMessage_Landroid_os_Message_, __args);
			return __rm;
		}

		/// <summary>
		/// Signature "(JJ)V": two longs, positionUs then elapsedRealtimeUs, and no result.
		/// </summary>
		static IntPtr id_render_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/method[@name='render' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("render", "(JJ)V", "")]
		public override unsafe void Render (long positionUs, long elapsedRealtimeUs)
		{
			if (id_render_JJ == IntPtr.Zero)
				id_render_JJ = JNIEnv.GetMethodID (class_ref, "render", "(JJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			__args [1] = new JValue (elapsedRealtimeUs);

			JNIEnv.CallVoidMethod  (Handle, id_render_JJ, __args);
		}

		/// <summary>
		/// Returns the int that the Java renderer computes for the format; this wrapper does not
		/// interpret it.
		/// </summary>
		static IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.text']/class[@name='TextRenderer']/method[@name='supportsFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "")]
		public override unsafe int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format format)
		{
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (format);

			var __rm = JNIEnv.CallIntMethod  (Handle, id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
			return __rm;
		}

		/// <summary>
		/// Managed wrapper for a Java object that implements TextRenderer$Output; the handle is
		/// checked by Validate before the base constructor accepts it.
		/// </summary>
		[Register ("com/google/android/exoplayer2/text/TextRenderer$Output", DoNotGenerateAcw=true)]
		internal class IOutputInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput {

			/// <summary>
			/// Per-instance global reference to the wrapped object's runtime class; inside this
			/// type it hides the outer static class_ref, so onCues is looked up on the actual
			/// implementation.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to an IOutput through the runtime's object lookup, honoring the
			/// requested ownership transfer.
			/// </summary>
			public static TextRenderer.IOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle: an object that is not an instance
			/// of TextRenderer$Output makes construction throw InvalidCastException naming its real
			/// class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.text.TextRenderer.Output"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it so a repeated Dispose does not
			/// delete it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one kept for
			/// the wrapper's lifetime; the local reference is deleted immediately.
			/// </summary>
			public IOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onCues, created once by the handler getter.
			/// </summary>
			static Delegate cb_onCues_Ljava_util_List_;
#pragma warning disable 0169
			static Delegate GetOnCues_Ljava_util_List_Handler ()
			{
				if (cb_onCues_Ljava_util_List_ == null)
					cb_onCues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCues_Ljava_util_List_);
				return cb_onCues_Ljava_util_List_;
			}

			/// <summary>
			/// Called from Java: the list argument is wrapped without transfer because Java owns
			/// that reference for the duration of the call.
			/// </summary>
			static void n_OnCues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> p0 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Text.Cue>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnCues (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID comes from this object's
			/// own class reference.
			/// </summary>
			IntPtr id_onCues_Ljava_util_List_;
			public unsafe void OnCues (global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Text.Cue> p0)
			{
				if (id_onCues_Ljava_util_List_ == IntPtr.Zero)
					id_onCues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onCues", "(Ljava/util/List;)V");
				// The managed list becomes a new local JNI reference, which is deleted right after
				// the call so repeated onCues calls do not pile up local references.
				IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Text.Cue>.ToLocalJniHandle (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onCues_Ljava_util_List_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Static reference to the TextRenderer$Output interface itself, used only by Validate
			/// and distinct from the per-instance class_ref.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/text/TextRenderer$Output");

			/// <summary>
			/// Returns the wrapped object's runtime class rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IOutputInvoker); }
			}
		}

	}
}
