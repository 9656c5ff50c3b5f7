/*
 * Lets C# code use a Java audio renderer class through JNI, in both directions. For outbound
 * calls, each member looks up a JNI method ID on first use and caches it in a static field. It
 * then dispatches virtually when the object's runtime type equals ThresholdType, and non-virtually
 * against ThresholdClass otherwise. That way a C# subclass that calls base reaches the Java code
 * instead of looping back into itself. For inbound calls, Java calls the static n_ methods through
 * delegates built lazily by the Get...Handler methods named in the Register attributes; these
 * rebuild the managed wrapper from the raw handle and call the virtual or abstract member.
 * Subclasses must implement CreateDecoder and SupportsFormatInternal.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	/// <summary>
	/// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type itself,
	/// because the named Java class already exists; managed subclasses still get their own
	/// wrappers.
	/// </summary>
	[Register ("com/google/android/exoplayer2/audio/SimpleDecoderAudioRenderer", DoNotGenerateAcw = true)]
	public abstract class SimpleDecoderAudioRenderer : global::Com.Google.Android.Exoplayer2.BaseRenderer, global::Com.Google.Android.Exoplayer2.Util.IMediaClock {
		/// <summary>
		/// JNI class reference for the Java class, zero until the first read of class_ref fills it
		/// in.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref field returns the stored handle when it is already nonzero
				// and otherwise looks the class up and stores it, so the lookup happens once per
				// process.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/SimpleDecoderAudioRenderer", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The Java class whose own implementation runs on non-virtual calls, used when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Each outbound member compares GetType() with this value to choose between virtual and
		/// non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleDecoderAudioRenderer); }
		}
		
		/// <summary>
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the reference or leaves it with the caller.
		/// </summary>
		protected SimpleDecoderAudioRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched at most once and shared by every
		/// instance.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe SimpleDecoderAudioRenderer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when the Java object was created first and this managed
			// peer is being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			
			// For a C# subclass the instance is created from the subclass type, so the Java object
			// is that subclass's callable wrapper, whose methods route back into the managed
			// overrides; building the plain Java class would skip them.
			if (GetType () != typeof (SimpleDecoderAudioRenderer)) {
				// StartCreateInstance allocates the Java object, and TransferLocalRef hands its
				// local reference to this wrapper to own.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has bound the handle, so
				// callbacks made during construction can find this managed peer.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Path for an object whose runtime type is exactly this class; it uses the cached
			// class reference and constructor ID instead of the type-based lookup above.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed isEnded callback, built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_isEnded;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsEnded; the runtime asks for it when binding the
		/// Java isEnded of a subclass wrapper to managed code.
		/// </summary>
		static Delegate GetIsEndedHandler ()
		{
			// CreateDelegate wraps n_IsEnded so that a managed exception is passed back to Java
			// instead of escaping across the JNI boundary.
			if (cb_isEnded == null)
				cb_isEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnded);
			return cb_isEnded;
		}
		
		/// <summary>
		/// Entry point Java calls on a subclass wrapper; native__this is the Java object and jnienv
		/// the calling thread's JNI environment.
		/// </summary>
		static bool n_IsEnded (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame, so the wrapper
			// must not release it.
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the answer Java
			// sees.
			return __this.IsEnded;
		}
#pragma warning restore 0169
		
		static IntPtr id_isEnded;
		public override unsafe bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get {
				// Method ID cached after the first lookup, so later reads cost only the JNI call.
				if (id_isEnded == IntPtr.Zero)
					id_isEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				try {
					// Example: for a subclass MyRenderer, GetType() is MyRenderer, not
					// ThresholdType, so Java's own isEnded runs non-virtually; a virtual call
					// would enter MyRenderer's Java wrapper, return to the override, and recurse
					// if the override calls base.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isEnded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnded", "()Z"));
				} finally {
				}
			}
		}
		
		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}
		
		/// <summary>
		/// Java calls this for isReady on a subclass wrapper; it works the same way as n_IsEnded.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169
		
		static IntPtr id_isReady;
		public override unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {
					// Same dispatch choice as IsEnded: virtual for the exact type, non-virtual
					// through ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
				} finally {
				}
			}
		}
		
		static Delegate cb_getOutputFormat;
#pragma warning disable 0169
		static Delegate GetGetOutputFormatHandler ()
		{
			if (cb_getOutputFormat == null)
				cb_getOutputFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputFormat);
			return cb_getOutputFormat;
		}
		
		/// <summary>
		/// Answers Java's getOutputFormat on a subclass wrapper with the value of the managed
		/// OutputFormat property.
		/// </summary>
		static IntPtr n_GetOutputFormat (IntPtr jnienv, IntPtr native__this)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference for Java to receive as the return
			// value, leaving the managed wrapper's own reference untouched.
			return JNIEnv.ToLocalJniHandle (__this.OutputFormat);
		}
#pragma warning restore 0169
		
		static IntPtr id_getOutputFormat;
		/// <summary>
		/// Protected, so only subclasses read it; the getter asks the Java object for its current
		/// output Format.
		/// </summary>
		protected virtual unsafe Com.Google.Android.Exoplayer2.Format OutputFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='getOutputFormat' and count(parameter)=0]"
			[Register ("getOutputFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetOutputFormatHandler")]
			get {
				if (id_getOutputFormat == IntPtr.Zero)
					id_getOutputFormat = JNIEnv.GetMethodID (class_ref, "getOutputFormat", "()Lcom/google/android/exoplayer2/Format;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod (Handle, id_getOutputFormat), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputFormat", "()Lcom/google/android/exoplayer2/Format;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate cb_getPlaybackParameters;
#pragma warning disable 0169
		static Delegate GetGetPlaybackParametersHandler ()
		{
			if (cb_getPlaybackParameters == null)
				cb_getPlaybackParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaybackParameters);
			return cb_getPlaybackParameters;
		}
		
		/// <summary>
		/// Answers Java's getPlaybackParameters on a subclass wrapper with the managed property
		/// value, returned as a fresh local reference.
		/// </summary>
		static IntPtr n_GetPlaybackParameters (IntPtr jnienv, IntPtr native__this)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PlaybackParameters);
		}
#pragma warning restore 0169
		
		static IntPtr id_getPlaybackParameters;
		public virtual unsafe Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='getPlaybackParameters' and count(parameter)=0]"
			[Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
			get {
				if (id_getPlaybackParameters == IntPtr.Zero)
					id_getPlaybackParameters = JNIEnv.GetMethodID (class_ref, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;");
				try {
					// Returns the Java object's PlaybackParameters wrapped for C#; the wrapper
					// takes over the local reference the call produces.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod (Handle, id_getPlaybackParameters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		static Delegate cb_getPositionUs;
#pragma warning disable 0169
		static Delegate GetGetPositionUsHandler ()
		{
			if (cb_getPositionUs == null)
				cb_getPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPositionUs);
			return cb_getPositionUs;
		}
		
		/// <summary>
		/// A Java long arrives as a C# long, so the value is passed back unchanged.
		/// </summary>
		static long n_GetPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionUs;
		}
#pragma warning restore 0169
		
		static IntPtr id_getPositionUs;
		public virtual unsafe long PositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='getPositionUs' and count(parameter)=0]"
			[Register ("getPositionUs", "()J", "GetGetPositionUsHandler")]
			get {
				if (id_getPositionUs == IntPtr.Zero)
					id_getPositionUs = JNIEnv.GetMethodID (class_ref, "getPositionUs", "()J");
				try {
					// Same dispatch rule as the other getters; the result is a Java long read with
					// CallLongMethod.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (Handle, id_getPositionUs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionUs", "()J"));
				} finally {
				}
			}
		}
		
		static Delegate cb_createDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_;
#pragma warning disable 0169
		static Delegate GetCreateDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_Handler ()
		{
			if (cb_createDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_ == null)
				cb_createDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_);
			return cb_createDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_;
		}
		
		/// <summary>
		/// Java calls this when it needs a decoder; the two arguments are wrapped without taking
		/// ownership, since Java keeps its references.
		/// </summary>
		static IntPtr n_CreateDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.IExoMediaCrypto p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IExoMediaCrypto> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The decoder from the subclass is handed back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDecoder (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Each concrete subclass must build the decoder for the given Format and crypto object;
		/// Java reaches this override through the handler named in the attribute.
		/// </summary>
		[Register ("createDecoder", "(Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/drm/ExoMediaCrypto;)Lcom/google/android/exoplayer2/decoder/SimpleDecoder;", "GetCreateDecoder_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_drm_ExoMediaCrypto_Handler")]
		protected abstract global::Com.Google.Android.Exoplayer2.Decoder.SimpleDecoder CreateDecoder (global::Com.Google.Android.Exoplayer2.Format p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaCrypto p1);
		
		static Delegate cb_onAudioSessionId_I;
#pragma warning disable 0169
		static Delegate GetOnAudioSessionId_IHandler ()
		{
			if (cb_onAudioSessionId_I == null)
				cb_onAudioSessionId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioSessionId_I);
			return cb_onAudioSessionId_I;
		}
		
		/// <summary>
		/// Forwards Java's onAudioSessionId to the managed virtual method, so a subclass override
		/// sees the session id.
		/// </summary>
		static void n_OnAudioSessionId_I (IntPtr jnienv, IntPtr native__this, int audioSessionId)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioSessionId (audioSessionId);
		}
#pragma warning restore 0169
		
		static IntPtr id_onAudioSessionId_I;
		/// <summary>
		/// The managed side of the session-id notification; calling base runs the Java
		/// implementation.
		/// </summary>
		[Register ("onAudioSessionId", "(I)V", "GetOnAudioSessionId_IHandler")]
		protected virtual unsafe void OnAudioSessionId (int audioSessionId)
		{
			if (id_onAudioSessionId_I == IntPtr.Zero)
				id_onAudioSessionId_I = JNIEnv.GetMethodID (class_ref, "onAudioSessionId", "(I)V");
			try {
				// One JValue holds the int argument on the stack for the duration of the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (audioSessionId);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAudioSessionId_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioSessionId", "(I)V"), __args);
			} finally {
			}
		}
		
		static Delegate cb_onAudioTrackPositionDiscontinuity;
#pragma warning disable 0169
		static Delegate GetOnAudioTrackPositionDiscontinuityHandler ()
		{
			if (cb_onAudioTrackPositionDiscontinuity == null)
				cb_onAudioTrackPositionDiscontinuity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAudioTrackPositionDiscontinuity);
			return cb_onAudioTrackPositionDiscontinuity;
		}
		
		/// <summary>
		/// Forwards Java's position-discontinuity notification to the managed virtual method.
		/// </summary>
		static void n_OnAudioTrackPositionDiscontinuity (IntPtr jnienv, IntPtr native__this)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackPositionDiscontinuity ();
		}
#pragma warning restore 0169
		
		static IntPtr id_onAudioTrackPositionDiscontinuity;
		[Register ("onAudioTrackPositionDiscontinuity", "()V", "GetOnAudioTrackPositionDiscontinuityHandler")]
		protected virtual unsafe void OnAudioTrackPositionDiscontinuity ()
		{
			if (id_onAudioTrackPositionDiscontinuity == IntPtr.Zero)
				id_onAudioTrackPositionDiscontinuity = JNIEnv.GetMethodID (class_ref, "onAudioTrackPositionDiscontinuity", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAudioTrackPositionDiscontinuity);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioTrackPositionDiscontinuity", "()V"));
			} finally {
			}
		}
		
		static Delegate cb_onAudioTrackUnderrun_IJJ;
#pragma warning disable 0169
		static Delegate GetOnAudioTrackUnderrun_IJJHandler ()
		{
			if (cb_onAudioTrackUnderrun_IJJ == null)
				cb_onAudioTrackUnderrun_IJJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long, long>) n_OnAudioTrackUnderrun_IJJ);
			return cb_onAudioTrackUnderrun_IJJ;
		}
		
		/// <summary>
		/// The three values arrive in the order of the signature (IJJ): int buffer size, then two
		/// longs.
		/// </summary>
		static void n_OnAudioTrackUnderrun_IJJ (IntPtr jnienv, IntPtr native__this, int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioTrackUnderrun (bufferSize, bufferSizeMs, elapsedSinceLastFeedMs);
		}
#pragma warning restore 0169
		
		static IntPtr id_onAudioTrackUnderrun_IJJ;
		[Register ("onAudioTrackUnderrun", "(IJJ)V", "GetOnAudioTrackUnderrun_IJJHandler")]
		protected virtual unsafe void OnAudioTrackUnderrun (int bufferSize, long bufferSizeMs, long elapsedSinceLastFeedMs)
		{
			if (id_onAudioTrackUnderrun_IJJ == IntPtr.Zero)
				id_onAudioTrackUnderrun_IJJ = JNIEnv.GetMethodID (class_ref, "onAudioTrackUnderrun", "(IJJ)V");
			try {
				// The argument array must keep the (IJJ)V order: index 0 is the int, and indexes 1
				// and 2 are the longs in parameter order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (bufferSize);
				__args [1] = new JValue (bufferSizeMs);
				__args [2] = new JValue (elapsedSinceLastFeedMs);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAudioTrackUnderrun_IJJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAudioTrackUnderrun", "(IJJ)V"), __args);
			} finally {
			}
		}
		
		static Delegate cb_render_JJ;
#pragma warning disable 0169
		static Delegate GetRender_JJHandler ()
		{
			if (cb_render_JJ == null)
				cb_render_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Render_JJ);
			return cb_render_JJ;
		}
		
		/// <summary>
		/// Forwards Java's render call with both long arguments to the managed Render, so a
		/// subclass override runs.
		/// </summary>
		static void n_Render_JJ (IntPtr jnienv, IntPtr native__this, long positionUs, long elapsedRealtimeUs)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render (positionUs, elapsedRealtimeUs);
		}
#pragma warning restore 0169
		
		static IntPtr id_render_JJ;
		[Register ("render", "(JJ)V", "GetRender_JJHandler")]
		public override unsafe void Render (long positionUs, long elapsedRealtimeUs)
		{
			if (id_render_JJ == IntPtr.Zero)
				id_render_JJ = JNIEnv.GetMethodID (class_ref, "render", "(JJ)V");
			try {
				// The two long arguments sit in a stack array in the order of the (JJ)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (positionUs);
				__args [1] = new JValue (elapsedRealtimeUs);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_render_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "render", "(JJ)V"), __args);
			} finally {
			}
		}
		
		static Delegate cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
#pragma warning disable 0169
		static Delegate GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler ()
		{
			if (cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == null)
				cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_);
			return cb_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		}
		
		/// <summary>
		/// Forwards a Java setPlaybackParameters call to the managed method and returns its result
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playbackParameters)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.PlaybackParameters playbackParameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_playbackParameters, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed override returns is what Java receives; the incoming parameters
			// object is not retained by this method.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPlaybackParameters (playbackParameters));
			return __ret;
		}
#pragma warning restore 0169
		
		static IntPtr id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='SimpleDecoderAudioRenderer']/method[@name='setPlaybackParameters' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.PlaybackParameters']]"
		[Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)Lcom/google/android/exoplayer2/PlaybackParameters;", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.PlaybackParameters SetPlaybackParameters (global::Com.Google.Android.Exoplayer2.PlaybackParameters playbackParameters)
		{
			if (id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ == IntPtr.Zero)
				id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ = JNIEnv.GetMethodID (class_ref, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)Lcom/google/android/exoplayer2/PlaybackParameters;");
			try {
				JValue* __args = stackalloc JValue [1];
				// JValue carries the object's JNI handle, so the Java method receives the same
				// underlying Java object.
				__args [0] = new JValue (playbackParameters);
				global::Com.Google.Android.Exoplayer2.PlaybackParameters __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod (Handle, id_setPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)Lcom/google/android/exoplayer2/PlaybackParameters;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}
		
		static IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "")]
		public sealed override unsafe int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format format)
		{
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (format);
				// Always a virtual call, with no ThresholdType check, because no managed override
				// can exist.
				int __ret = JNIEnv.CallIntMethod (Handle, id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
				return __ret;
			} finally {
			}
		}
		
		static Delegate cb_supportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		static Delegate GetSupportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_supportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_ == null)
				cb_supportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SupportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_);
			return cb_supportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_;
		}
		
		/// <summary>
		/// Java calls this for supportsFormatInternal; the session manager and Format are wrapped
		/// without taking ownership, and the subclass's int answer is returned unchanged.
		/// </summary>
		static int n_SupportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			SimpleDecoderAudioRenderer __this = global::Java.Lang.Object.GetObject<SimpleDecoderAudioRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SupportsFormatInternal (p0, p1);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Each subclass decides here how well it handles a Format, given the DRM session manager;
		/// the int goes straight back to Java.
		/// </summary>
		[Register ("supportsFormatInternal", "(Lcom/google/android/exoplayer2/drm/DrmSessionManager;Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormatInternal_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Lcom_google_android_exoplayer2_Format_Handler")]
		protected abstract int SupportsFormatInternal (global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager p0, global::Com.Google.Android.Exoplayer2.Format p1);
		
		static IntPtr id_supportsOutputEncoding_I;
		/// <summary>
		/// Protected and non-virtual, with an empty connector; the IntDef attributes list the
		/// constant names valid for encoding and only annotate the parameter.
		/// </summary>
		[Register ("supportsOutputEncoding", "(I)Z", "")]
		protected unsafe bool SupportsOutputEncoding ([global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.Format", Fields = new string [] { "NoValue" })][global::Android.Runtime.IntDefAttribute (Type = "", Fields = new string [] { "ENCODING_PCM_16BIT:NativeValue", "ENCODING_PCM_16BIT_BIG_ENDIAN:NativeValue", "ENCODING_PCM_24BIT:NativeValue", "ENCODING_PCM_32BIT:NativeValue", "ENCODING_PCM_8BIT:NativeValue", "ENCODING_PCM_A_LAW:NativeValue", "ENCODING_PCM_FLOAT:NativeValue", "ENCODING_PCM_MU_LAW:NativeValue", "ENCODING_INVALID:NativeValue", "BITSTREAM_ENCODING_PCM_OFFLOAD:First", "NOT_SET:First" })] int encoding)
		{
			if (id_supportsOutputEncoding_I == IntPtr.Zero)
				id_supportsOutputEncoding_I = JNIEnv.GetMethodID (class_ref, "supportsOutputEncoding", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (encoding);
				// Always a virtual call, so a Java subclass's own supportsOutputEncoding, if
				// present, answers.
				return JNIEnv.CallBooleanMethod (Handle, id_supportsOutputEncoding_I, __args);
			} finally {
			}
		}
		
	}
}
