/*
 * Wraps the Java DefaultRenderersFactory for managed code. The constructors create the Java object
 * through JNI, and the protected Build methods either call into Java to fill a renderer list or
 * return audio processors. Each Java method is tied to three members: a cached method ID used when
 * managed code calls down, an n_ entry point that Java calls to reach a managed override, and a
 * handler getter that builds the delegate for that entry point once. Comparing GetType() with
 * ThresholdType decides whether a call dispatches virtually or runs the Java implementation
 * directly. A nested invoker wraps Java objects of the ExtensionRendererMode annotation type and
 * keeps a global reference to each object's class for its method lookups.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[Register ("com/google/android/exoplayer2/DefaultRenderersFactory", DoNotGenerateAcw=true)]
	public partial class DefaultRenderersFactory : Java.Lang.Object {

		/// <summary>
		/// Time in milliseconds (5000 = five seconds), matching the Java field of the same
		/// registered name; callers can pass it as allowedVideoJoiningTimeMs to the four-argument
		/// constructor.
		/// </summary>
		[Register ("DEFAULT_ALLOWED_VIDEO_JOINING_TIME_MS")]
		public const long DefaultAllowedVideoJoiningTimeMs = 5000L;

		/// <summary>
		/// The three mode constants 0, 1 and 2 are the fields named by the IntDef attribute on
		/// every extensionRendererMode parameter in this class; the int itself is handed to Java as
		/// given.
		/// </summary>
		[Register ("EXTENSION_RENDERER_MODE_OFF")]
		public const int ExtensionRendererModeOff = 0;

		[Register ("EXTENSION_RENDERER_MODE_ON")]
		public const int ExtensionRendererModeOn = 1;

		[Register ("EXTENSION_RENDERER_MODE_PREFER")]
		public const int ExtensionRendererModePrefer = 2;

		/// <summary>
		/// Protected, so only subclasses can read it; the value matches the Java constant
		/// registered under this name.
		/// </summary>
		[Register ("MAX_DROPPED_VIDEO_FRAME_COUNT_TO_NOTIFY")]
		protected const int MaxDroppedVideoFrameCountToNotify = 50;
		/// <summary>
		/// Filled on the first read of class_ref: FindClass stores the handle through the ref
		/// argument and returns the stored handle on later calls, so the lookup by name happens
		/// once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/DefaultRenderersFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark where the Java binding stops and managed
		/// subclassing starts; every Build method compares GetType() with ThresholdType to pick
		/// virtual or nonvirtual dispatch against this class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultRenderersFactory); }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer says whether the new wrapper
		/// takes over the reference in javaReference.
		/// </summary>
		protected DefaultRenderersFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up once and then reused by every construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultRenderersFactory (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this instance, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments live on the stack and are valid only until this constructor returns, which
			// covers both JNI calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the Java class is found from the managed type, so the object
			// created is of that type's Java counterpart and its overridden methods can route back
			// into managed code; the cached method ID for the base class would build a plain
			// DefaultRenderersFactory instead.
			if (GetType () != typeof (DefaultRenderersFactory)) {
				// SetHandle takes over the local reference returned by StartCreateInstance as this
				// peer's handle before FinishCreateInstance runs the Java constructor on it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Only reached when GetType() is exactly DefaultRenderersFactory, so the cached ID for
			// the base class constructor is the right one.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		/// <summary>
		/// Same two-path construction as the Context-only constructor, with a DRM session manager
		/// as the second Java argument.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_;
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)V", "")]
		public unsafe DefaultRenderersFactory (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Two slots, in the order of the JNI signature: context, then drmSessionManager.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (drmSessionManager);
			if (GetType () != typeof (DefaultRenderersFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_, __args);
		}

		/// <summary>
		/// Adds the extension renderer mode, passed to Java as a plain int (signature letter I)
		/// with no range check here.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I;
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)V", "")]
		public unsafe DefaultRenderersFactory (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new string [] { "ExtensionRendererModeOff","ExtensionRendererModeOn","ExtensionRendererModePrefer" })] int extensionRendererMode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (drmSessionManager);
			// The int goes in as given; a value other than 0, 1 or 2 is left for the Java side to
			// handle.
			__args [2] = new JValue (extensionRendererMode);
			if (GetType () != typeof (DefaultRenderersFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I, __args);
		}

		/// <summary>
		/// Adds the video joining time, passed as a Java long (signature letter J) after the mode.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ;
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)V", "")]
		public unsafe DefaultRenderersFactory (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new string [] { "ExtensionRendererModeOff","ExtensionRendererModeOn","ExtensionRendererModePrefer" })] int extensionRendererMode, long allowedVideoJoiningTimeMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (context);
			__args [1] = new JValue (drmSessionManager);
			__args [2] = new JValue (extensionRendererMode);
			// The long becomes the fourth JValue, so the slot order must stay in step with "IJ" at
			// the end of the signature.
			__args [3] = new JValue (allowedVideoJoiningTimeMs);
			if (GetType () != typeof (DefaultRenderersFactory)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ, __args);
		}

		/// <summary>
		/// Delegate for n_BuildAudioProcessors, created on first request and then shared by every
		/// subclass that registers this callback.
		/// </summary>
		static Delegate cb_buildAudioProcessors;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BuildAudioProcessors names this getter; the runtime calls it
		/// to obtain the native callback when a managed subclass's Java class is bound.
		/// </summary>
		static Delegate GetBuildAudioProcessorsHandler ()
		{
			if (cb_buildAudioProcessors == null)
				cb_buildAudioProcessors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_BuildAudioProcessors);
			return cb_buildAudioProcessors;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer for native__this without taking
		/// ownership of the reference and calls the virtual method, so a C# override's result is
		/// what Java receives.
		/// </summary>
		static IntPtr n_BuildAudioProcessors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is turned into a new Java array whose reference is handed back to
			// the Java caller.
			return JNIEnv.NewArray (__this.BuildAudioProcessors ());
		}
#pragma warning restore 0169

		static IntPtr id_buildAudioProcessors;
		/// <summary>
		/// Calls the Java method, or the Java base implementation when a subclass's override calls
		/// base; the returned Java array is converted to a managed IAudioProcessor array.
		/// </summary>
		[Register ("buildAudioProcessors", "()[Lcom/google/android/exoplayer2/audio/AudioProcessor;", "GetBuildAudioProcessorsHandler")]
		protected virtual unsafe global::Com.Google.Android.Exoplayer2.Audio.IAudioProcessor[] BuildAudioProcessors ()
		{
			if (id_buildAudioProcessors == IntPtr.Zero)
				id_buildAudioProcessors = JNIEnv.GetMethodID (class_ref, "buildAudioProcessors", "()[Lcom/google/android/exoplayer2/audio/AudioProcessor;");
			// Example: for a subclass MyFactory whose override calls base.BuildAudioProcessors(),
			// GetType() is MyFactory, so the else branch runs the Java body nonvirtually; a
			// virtual call would dispatch back through n_BuildAudioProcessors into the override
			// and recurse. The nonvirtual branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				return (global::Com.Google.Android.Exoplayer2.Audio.IAudioProcessor[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_buildAudioProcessors), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.Audio.IAudioProcessor));
			else
				return (global::Com.Google.Android.Exoplayer2.Audio.IAudioProcessor[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildAudioProcessors", "()[Lcom/google/android/exoplayer2/audio/AudioProcessor;")), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.Audio.IAudioProcessor));
		}

		/// <summary>
		/// Cached delegate for the metadata callback; its Action type matches the JNI signature of
		/// jnienv, this, three objects, an int and the list.
		/// </summary>
		static Delegate cb_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetBuildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_Handler ()
		{
			if (cb_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_ == null)
				cb_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_);
			return cb_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this when buildMetadataRenderers is invoked on a subclass instance; each
		/// handle is wrapped without taking ownership, since Java still holds these references.
		/// </summary>
		static void n_BuildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_output, IntPtr native_outputLooper, int extensionRendererMode, IntPtr native__out)
		{
			global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			var outputLooper = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_outputLooper, JniHandleOwnership.DoNotTransfer);
			// Gives the managed override an IList view of the Java ArrayList the Java caller
			// passed in.
			var _out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			__this.BuildMetadataRenderers (context, output, outputLooper, extensionRendererMode, _out);
		}
#pragma warning restore 0169

		static IntPtr id_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
		[Register ("buildMetadataRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/metadata/MetadataOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V", "GetBuildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_Handler")]
		protected virtual unsafe void BuildMetadataRenderers (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Metadata.IMetadataOutput output, global::Android.OS.Looper outputLooper, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new string [] { "ExtensionRendererModeOff","ExtensionRendererModeOn","ExtensionRendererModePrefer" })] int extensionRendererMode, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.IRenderer> @out)
		{
			if (id_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "buildMetadataRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/metadata/MetadataOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V");

			// The managed list becomes a local Java reference for the call; the finally block
			// deletes it so the local reference is released even if the Java call throws.
			IntPtr native__out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (output);
				__args [2] = new JValue (outputLooper);
				__args [3] = new JValue (extensionRendererMode);
				__args [4] = new JValue (native__out);
				// Same threshold check as BuildAudioProcessors: only an instance of exactly this
				// type dispatches virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildMetadataRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_metadata_MetadataOutput_Landroid_os_Looper_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildMetadataRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/metadata/MetadataOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V"), __args);
			} finally {
				// Only the local reference is deleted here; the list and whatever Java put into it
				// are not touched.
				JNIEnv.DeleteLocalRef (native__out);
			}
		}

		/// <summary>
		/// Cached delegate for the miscellaneous-renderer callback; unlike the text and metadata
		/// callbacks it takes a Handler and no Looper, so it has one fewer IntPtr.
		/// </summary>
		static Delegate cb_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetBuildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_Handler ()
		{
			if (cb_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_ == null)
				cb_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_);
			return cb_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Entry point for Java calls on subclass instances: it wraps the context, handler and list
		/// without ownership and forwards them to the virtual method.
		/// </summary>
		static void n_BuildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventHandler, int extensionRendererMode, IntPtr native__out)
		{
			global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var eventHandler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			var _out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			__this.BuildMiscellaneousRenderers (context, eventHandler, extensionRendererMode, _out);
		}
#pragma warning restore 0169

		static IntPtr id_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_;
		[Register ("buildMiscellaneousRenderers", "(Landroid/content/Context;Landroid/os/Handler;ILjava/util/ArrayList;)V", "GetBuildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_Handler")]
		protected virtual unsafe void BuildMiscellaneousRenderers (global::Android.Content.Context context, global::Android.OS.Handler eventHandler, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new string [] { "ExtensionRendererModeOff","ExtensionRendererModeOn","ExtensionRendererModePrefer" })] int extensionRendererMode, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.IRenderer> @out)
		{
			if (id_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "buildMiscellaneousRenderers", "(Landroid/content/Context;Landroid/os/Handler;ILjava/util/ArrayList;)V");

			// Released in the finally block below, so no local reference is left behind when the
			// Java call fails.
			IntPtr native__out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.ToLocalJniHandle (@out);
			try {
				// Four arguments, matching the four parameters in the JNI signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (context);
				__args [1] = new JValue (eventHandler);
				__args [2] = new JValue (extensionRendererMode);
				__args [3] = new JValue (native__out);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildMiscellaneousRenderers_Landroid_content_Context_Landroid_os_Handler_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildMiscellaneousRenderers", "(Landroid/content/Context;Landroid/os/Handler;ILjava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__out);
			}
		}

		/// <summary>
		/// Cached delegate for the text-renderer callback; the signature has the same shape as the
		/// metadata callback, with a TextOutput in place of MetadataOutput.
		/// </summary>
		static Delegate cb_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetBuildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_Handler ()
		{
			if (cb_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_ == null)
				cb_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_BuildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_);
			return cb_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Java calls this to reach a managed override of BuildTextRenderers; the references are
		/// borrowed, so none are deleted here.
		/// </summary>
		static void n_BuildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_output, IntPtr native_outputLooper, int extensionRendererMode, IntPtr native__out)
		{
			global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var output = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.ITextOutput> (native_output, JniHandleOwnership.DoNotTransfer);
			var outputLooper = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_outputLooper, JniHandleOwnership.DoNotTransfer);
			var _out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			__this.BuildTextRenderers (context, output, outputLooper, extensionRendererMode, _out);
		}
#pragma warning restore 0169

		static IntPtr id_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_;
		[Register ("buildTextRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V", "GetBuildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_Handler")]
		protected virtual unsafe void BuildTextRenderers (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Text.ITextOutput output, global::Android.OS.Looper outputLooper, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new string [] { "ExtensionRendererModeOff","ExtensionRendererModeOn","ExtensionRendererModePrefer" })] int extensionRendererMode, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.IRenderer> @out)
		{
			if (id_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_ == IntPtr.Zero)
				id_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "buildTextRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V");

			// The local reference to the Java list must outlive the call and is deleted in
			// finally.
			IntPtr native__out = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.IRenderer>.ToLocalJniHandle (@out);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (context);
				__args [1] = new JValue (output);
				__args [2] = new JValue (outputLooper);
				__args [3] = new JValue (extensionRendererMode);
				__args [4] = new JValue (native__out);
				// A subclass calling base.BuildTextRenderers reaches the Java body here instead of
				// its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_buildTextRenderers_Landroid_content_Context_Lcom_google_android_exoplayer2_text_TextOutput_Landroid_os_Looper_ILjava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildTextRenderers", "(Landroid/content/Context;Lcom/google/android/exoplayer2/text/TextOutput;Landroid/os/Looper;ILjava/util/ArrayList;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__out);
			}
		}
		/// <summary>
		/// Wraps any Java object that implements the ExtensionRendererMode annotation interface and
		/// forwards the four interface methods to it by JNI calls.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/DefaultRenderersFactory$ExtensionRendererMode", DoNotGenerateAcw=true)]
		internal class IExtensionRendererModeInvoker : global::Java.Lang.Object, IExtensionRendererMode {

			/// <summary>
			/// Static class handle used only by Validate to check that a handle is an instance of
			/// the annotation interface.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/DefaultRenderersFactory$ExtensionRendererMode");

			/// <summary>
			/// Returns the per-instance class reference set in the constructor, which differs from
			/// the static handle used by Validate.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IExtensionRendererModeInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, created in the
			/// constructor and deleted in Dispose; all method IDs in this class are looked up
			/// against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for handle; transfer says whether the reference passes to
			/// that peer.
			/// </summary>
			public static IExtensionRendererMode GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IExtensionRendererMode> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor's argument, so an object of the wrong type raises
			/// InvalidCastException before any wrapper state exists; the message names the object's
			/// actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.DefaultRenderersFactory.ExtensionRendererMode"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before the base class releases the object handle;
			/// zeroing the field makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// stays valid after this call, and the local one is then deleted.
			/// </summary>
			public IExtensionRendererModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Delegate for n_AnnotationType, created on first request.
			/// </summary>
			private static Delegate cb_annotationType;
#pragma warning disable 0169
			private static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Lets Java reach the managed AnnotationType of the peer and returns the resulting
			/// Class object as a local reference.
			/// </summary>
			private static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, so each invoker looks up the ID once against its own class_ref.
			/// </summary>
			IntPtr id_annotationType;
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// The local reference returned by the call is handed to the Class wrapper with
				// TransferLocalRef, so the wrapper owns it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}
			private static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
			private static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java-side equals entry point: both handles are borrowed, and the managed Equals
			/// result is returned as a JNI boolean.
			/// </summary>
			private static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Calls the wrapped object's Java equals with obj as the only argument; the method ID
			/// is cached in the field above after the first call.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}
			private static Delegate cb_hashCode;
#pragma warning disable 0169
			private static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards Java's hashCode to the managed GetHashCode of the peer.
			/// </summary>
			private static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java hashCode of the wrapped object.
			/// </summary>
			public unsafe int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}
			private static Delegate cb_toString;
#pragma warning disable 0169
			private static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// NewString builds a Java string from the managed ToString result and hands it back to
			/// Java.
			/// </summary>
			private static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultRenderersFactory.IExtensionRendererMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			/// <summary>
			/// Returns the Java toString of the wrapped object as a managed string.
			/// </summary>
			public unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString converts the Java string and releases the local reference the call
				// returned.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
