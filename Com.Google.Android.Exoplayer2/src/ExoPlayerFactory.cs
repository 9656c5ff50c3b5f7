/*
 * Exposes the Java player factory's static newInstance and newSimpleInstance overloads to managed
 * code by forwarding each call over JNI. Every overload follows one path. It resolves the shared
 * Java class handle, resolves and caches its own static method ID on first use, and packs its
 * arguments into a stack-allocated JValue array. It then calls the static method and wraps the
 * returned Java reference as a managed IExoPlayer or SimpleExoPlayer. The class handle and every
 * method ID are static fields shared by all callers. Only the two newInstance overloads create a
 * temporary Java array, built from the managed renderers, which they copy back and release when
 * the call ends.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/ExoPlayerFactory", DoNotGenerateAcw = true)]
	public sealed class ExoPlayerFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Cache slot for the Java class reference. It stays IntPtr.Zero until class_ref first
		/// runs, and FindClass fills it through the ref argument so later reads can reuse it; `new`
		/// hides the same-named member of Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this property, so the class lookup is shared
		/// by all overloads instead of repeated per method.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The name uses slashes, the JNI form, and must match the Java class exactly, or
				// every method below fails at its first lookup.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayerFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to the Java.Lang.Object base, reusing the
		/// cached class_ref rather than doing a fresh lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return ExoPlayerFactory.class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this reports the managed type that stands for that Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExoPlayerFactory); }
		}

		/// <summary>
		/// The only constructor is internal and wraps an existing Java reference, so managed code
		/// never creates this factory directly and uses it only through its static methods;
		/// transfer tells the base how to take over the given handle.
		/// </summary>
		internal ExoPlayerFactory (IntPtr ptr, JniHandleOwnership transfer) : base (ptr, transfer) {}
		/// <summary>
		/// Method ID for the two-argument newInstance, IntPtr.Zero until the first call; each
		/// overload keeps its own field because a JNI method ID belongs to one exact signature.
		/// </summary>
		static IntPtr id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelector']]"
		[global::Android.Runtime.Register ("newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/ExoPlayer;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.IExoPlayer NewInstance (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector)
		{
			// Looks the ID up once and reuses it afterwards. The descriptor must match the Java
			// signature exactly: a Renderer array and a TrackSelector, returning ExoPlayer.
			// Otherwise the lookup fails.
			if (id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ == IntPtr.Zero)
				id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/ExoPlayer;");
			// Builds a Java array holding the Java peers of the managed renderers; it is a local
			// reference that the finally block below copies back and releases.
			IntPtr native_renderers = JNIEnv.NewArray (renderers);
			// The try ensures the array is copied back and its reference freed even when the Java
			// call or the wrapping of its result throws.
			try {
				// The arguments live on the stack only for this call, so nothing is heap-allocated
				// or freed; the two slots match the two Java parameters in order.
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries the Java array handle, not the managed array itself.
				__args [0] = new JValue (native_renderers);
				// A managed wrapper is passed as its underlying Java handle; the slot order must
				// follow the descriptor.
				__args [1] = new JValue (trackSelector);
				// The Java method's declared return type is ExoPlayer. GetObject wraps the
				// returned local reference as IExoPlayer, and with TransferLocalRef the wrapper
				// takes over that reference.
				global::Com.Google.Android.Exoplayer2.IExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Write-back and release happen only when a managed array was supplied; with null
				// renderers this block is skipped.
				if (renderers != null) {
					// Copies the Java array's elements back into the managed array, so any element
					// Java replaced during the call is visible to the caller afterwards.
					JNIEnv.CopyArray (native_renderers, renderers);
					// Releases the array's local reference now rather than leaving it in the JNI
					// local reference table until the thread returns to Java.
					JNIEnv.DeleteLocalRef (native_renderers);
				}
			}
		}

		/// <summary>
		/// Separate cached ID for the three-argument newInstance, which adds a LoadControl after
		/// the TrackSelector.
		/// </summary>
		static IntPtr id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelector'] and parameter[3][@type='com.google.android.exoplayer2.LoadControl']]"
		[global::Android.Runtime.Register ("newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)Lcom/google/android/exoplayer2/ExoPlayer;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.IExoPlayer NewInstance (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl)
		{
			// Same lazy lookup as the two-argument overload; only the descriptor differs, by the
			// trailing LoadControl parameter.
			if (id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_ == IntPtr.Zero)
				id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)Lcom/google/android/exoplayer2/ExoPlayer;");
			// The renderer array is marshalled and cleaned up exactly as in the two-argument
			// overload.
			IntPtr native_renderers = JNIEnv.NewArray (renderers);
			try {
				// Three slots, in descriptor order: renderer array, track selector, load control.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_renderers);
				__args [1] = new JValue (trackSelector);
				// The load control goes through as its Java handle in the last slot.
				__args [2] = new JValue (loadControl);
				global::Com.Google.Android.Exoplayer2.IExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Same copy-back and release of the temporary Java array as above.
				if (renderers != null) {
					JNIEnv.CopyArray (native_renderers, renderers);
					JNIEnv.DeleteLocalRef (native_renderers);
				}
			}
		}

		/// <summary>
		/// ID for the newSimpleInstance overload taking a Context and a TrackSelector.
		/// </summary>
		static IntPtr id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']/method[@name='newSimpleInstance' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelector']]"
		[global::Android.Runtime.Register ("newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/SimpleExoPlayer;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.SimpleExoPlayer NewSimpleInstance (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector)
		{
			// The descriptor returns SimpleExoPlayer, a concrete class, so the result is wrapped
			// as that class rather than as an interface.
			if (id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ == IntPtr.Zero)
				id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ = JNIEnv.GetStaticMethodID (class_ref, "newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/SimpleExoPlayer;");
			// No array or string is created here, so there is no temporary local reference to
			// release and no try/finally.
			JValue* __args = stackalloc JValue [2];
			// The Android Context is passed as its Java handle.
			__args [0] = new JValue (context);
			__args [1] = new JValue (trackSelector);
			// TransferLocalRef hands the returned reference over to the new SimpleExoPlayer
			// wrapper.
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID for the Context, TrackSelector and LoadControl overload; its Obsolete attribute makes
		/// callers get a compiler warning.
		/// </summary>
		static IntPtr id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']/method[@name='newSimpleInstance' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelector'] and parameter[3][@type='com.google.android.exoplayer2.LoadControl']]"
		[global::Android.Runtime.Register ("newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)Lcom/google/android/exoplayer2/SimpleExoPlayer;", "")]
		[global::System.ObsoleteAttribute("deprecated")]
		public static unsafe global::Com.Google.Android.Exoplayer2.SimpleExoPlayer NewSimpleInstance (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl)
		{
			// Several newSimpleInstance overloads share one Java name, so only the descriptor
			// tells them apart, and each one keeps its own cached ID.
			if (id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_ == IntPtr.Zero)
				id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_ = JNIEnv.GetStaticMethodID (class_ref, "newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;)Lcom/google/android/exoplayer2/SimpleExoPlayer;");
			// Three slots matching Context, TrackSelector and LoadControl, in that order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (context);
			__args [1] = new JValue (trackSelector);
			__args [2] = new JValue (loadControl);
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID for the overload that adds a DRM session manager. The Java parameter is generic, but
		/// the descriptor carries only the erased type, so the managed side takes a plain
		/// IDrmSessionManager.
		/// </summary>
		static IntPtr id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerFactory']/method[@name='newSimpleInstance' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelector'] and parameter[3][@type='com.google.android.exoplayer2.LoadControl'] and parameter[4][@type='com.google.android.exoplayer2.drm.DrmSessionManager&lt;T&gt;']]"
		[global::Android.Runtime.Register ("newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)Lcom/google/android/exoplayer2/SimpleExoPlayer;", "")]
		[global::System.ObsoleteAttribute("deprecated")]
		public static unsafe global::Com.Google.Android.Exoplayer2.SimpleExoPlayer NewSimpleInstance (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager)
		{
			// The descriptor lists DrmSessionManager without type arguments, as JNI descriptors
			// use erased types.
			if (id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_ == IntPtr.Zero)
				id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_ = JNIEnv.GetStaticMethodID (class_ref, "newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;)Lcom/google/android/exoplayer2/SimpleExoPlayer;");
			// Four slots; the DRM manager occupies the last one, matching its place in the
			// descriptor.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (context);
			__args [1] = new JValue (trackSelector);
			__args [2] = new JValue (loadControl);
			__args [3] = new JValue (drmSessionManager);
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I;
		[global::Android.Runtime.Register ("newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)Lcom/google/android/exoplayer2/SimpleExoPlayer;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::Com.Google.Android.Exoplayer2.SimpleExoPlayer NewSimpleInstance (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new String [] { "ExtensionRendererModeOff", "ExtensionRendererModeOn", "ExtensionRendererModePrefer" })] int extensionRendererMode)
		{
			// Same lazy lookup, keyed by the descriptor ending in I.
			if (id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I == IntPtr.Zero)
				id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I = JNIEnv.GetStaticMethodID (class_ref, "newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;I)Lcom/google/android/exoplayer2/SimpleExoPlayer;");
			// Five slots, one per Java parameter.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (context);
			__args [1] = new JValue (trackSelector);
			__args [2] = new JValue (loadControl);
			__args [3] = new JValue (drmSessionManager);
			// The mode goes through as a raw int. The IntDef attribute names the three
			// DefaultRenderersFactory constants it should come from, but no check is made here,
			// and the value reaches Java as given.
			__args [4] = new JValue (extensionRendererMode);
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID for the six-argument overload; J in its descriptor is the JNI code for long.
		/// </summary>
		static IntPtr id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ;
		[global::Android.Runtime.Register ("newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)Lcom/google/android/exoplayer2/SimpleExoPlayer;", "")]
		[global::System.Obsolete ("deprecated")]
		public static unsafe global::Com.Google.Android.Exoplayer2.SimpleExoPlayer NewSimpleInstance (global::Android.Content.Context context, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector trackSelector, global::Com.Google.Android.Exoplayer2.ILoadControl loadControl, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager drmSessionManager, [global::Android.Runtime.IntDefAttribute (Type = "Com.Google.Android.Exoplayer2.DefaultRenderersFactory", Fields = new String [] { "ExtensionRendererModeOff", "ExtensionRendererModeOn", "ExtensionRendererModePrefer" })] int extensionRendererMode, long allowedVideoJoiningTimeMs)
		{
			if (id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ == IntPtr.Zero)
				id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ = JNIEnv.GetStaticMethodID (class_ref, "newSimpleInstance", "(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;Lcom/google/android/exoplayer2/LoadControl;Lcom/google/android/exoplayer2/drm/DrmSessionManager;IJ)Lcom/google/android/exoplayer2/SimpleExoPlayer;");
			// Six slots; the last one carries a 64-bit value.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (context);
			__args [1] = new JValue (trackSelector);
			__args [2] = new JValue (loadControl);
			__args [3] = new JValue (drmSessionManager);
			__args [4] = new JValue (extensionRendererMode);
			// The joining time passes to Java as a long without conversion.
			__args [5] = new JValue (allowedVideoJoiningTimeMs);
			// Wrapped as SimpleExoPlayer, with the returned local reference transferred to the
			// wrapper.
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newSimpleInstance_Landroid_content_Context_Lcom_google_android_exoplayer2_trackselection_TrackSelector_Lcom_google_android_exoplayer2_LoadControl_Lcom_google_android_exoplayer2_drm_DrmSessionManager_IJ, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
