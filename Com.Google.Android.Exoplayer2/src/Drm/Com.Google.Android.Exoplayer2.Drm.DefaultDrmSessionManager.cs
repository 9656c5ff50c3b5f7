/*
 * Wraps the Java DefaultDrmSessionManager class for managed code through JNI. Constructors and
 * static factories create or obtain the Java object, and each instance method forwards its
 * arguments to the matching Java method and converts the result back. Calls run both ways: managed
 * calls go out through cached method IDs, while the static n_ callbacks, built lazily by the
 * Get...Handler methods, let Java reach managed overrides of the virtual members. Nested invoker
 * types wrap Java objects that implement the listener interface or the mode annotation. The
 * implementor type turns listener callbacks into .NET events raised with a fixed sender.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.drm.ExoMediaCrypto"})]
	public partial class DefaultDrmSessionManager : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='INITIAL_DRM_REQUEST_RETRY_COUNT']"
		[Register ("INITIAL_DRM_REQUEST_RETRY_COUNT")]
		public const int InitialDrmRequestRetryCount = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='MODE_DOWNLOAD']"
		[Register ("MODE_DOWNLOAD")]
		public const int ModeDownload = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='MODE_PLAYBACK']"
		[Register ("MODE_PLAYBACK")]
		public const int ModePlayback = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='MODE_QUERY']"
		[Register ("MODE_QUERY")]
		public const int ModeQuery = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='MODE_RELEASE']"
		[Register ("MODE_RELEASE")]
		public const int ModeRelease = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/field[@name='PLAYREADY_CUSTOM_DATA_KEY']"
		[Register ("PLAYREADY_CUSTOM_DATA_KEY")]
		public const string PlayreadyCustomDataKey = (string) "PRCustomData";
		// Holds the JNI class reference once class_ref has resolved it, so the class lookup by
		// name runs only on first use.
		internal static IntPtr java_class_handle;
		// Resolves the Java class through FindClass with the cached handle passed by ref, so later
		// reads return the stored reference instead of searching again; every method ID lookup
		// below runs against this class.
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager", ref java_class_handle);
			}
		}

		// Used by the virtual wrappers below: when the runtime type differs from ThresholdType,
		// calls are made non-virtually against this class, so the Java implementation declared
		// here runs.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Compared with GetType() in each virtual wrapper; equality means no managed subclass is
		// involved, so an ordinary virtual JNI call is enough.
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDrmSessionManager); }
		}

		// Wraps an existing Java object handle without calling any Java constructor; the transfer
		// flag decides whether this wrapper takes over the passed reference.
		protected DefaultDrmSessionManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Caches the JNI method ID of the six-argument Java constructor after its first lookup; it
		// is used only when the exact managed type is being constructed.
		static IntPtr id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/constructor[@name='DefaultDrmSessionManager' and count(parameter)=6 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm&lt;T&gt;'] and parameter[3][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='android.os.Handler'] and parameter[6][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener']]"
		[Register (".ctor", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)V", "")]
		public unsafe DefaultDrmSessionManager (global::Java.Util.UUID uuid, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm mediaDrm, global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached to this managed
			// instance, so constructing a second Java object would orphan the first; return at
			// once.
			if (Handle != IntPtr.Zero)
				return;

			// The managed dictionary is converted into a Java map local reference before the call,
			// because JNI arguments must be Java objects; the finally block releases that
			// reference whichever branch returns.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				// The six JNI arguments live on the stack, so the pointer is valid only while this
				// constructor runs; the order must match the constructor signature string exactly.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (uuid);
				__args [1] = new JValue (mediaDrm);
				__args [2] = new JValue (callback);
				// Passes the converted map handle, not the managed dictionary, because the Java
				// constructor expects a HashMap.
				__args [3] = new JValue (native_optionalKeyRequestParameters);
				__args [4] = new JValue (eventHandler);
				__args [5] = new JValue (eventListener);
				// A managed subclass must get a Java object of its own peer class, not of the base
				// class, or Java calls to virtual methods would never reach its overrides; the
				// signature string lets the runtime look up that class's constructor.
				if (GetType () != typeof (DefaultDrmSessionManager)) {
					// StartCreateInstance allocates the Java object and SetHandle attaches it
					// before the Java constructor runs, so callbacks made during construction can
					// already find this managed instance.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object allocated above, passing the same
					// arguments; the early return skips the base-class path below.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)V", __args);
					return;
				}

				// Looks up the base constructor ID only once; later constructions of the exact
				// type reuse the cached value.
				if (id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ == IntPtr.Zero)
					id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)V");
				// Same two-step creation as the subclass path, but against the base Java class and
				// the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_, __args);
			} finally {
				// Drops only the local JNI reference to the converted map; it runs on every exit
				// path, including when construction throws.
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

		// Caches the ID of the seven-argument constructor, which adds the multiSession flag to the
		// six-argument form.
		static IntPtr id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/constructor[@name='DefaultDrmSessionManager' and count(parameter)=7 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm&lt;T&gt;'] and parameter[3][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='android.os.Handler'] and parameter[6][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;Z)V", "")]
		public unsafe DefaultDrmSessionManager (global::Java.Util.UUID uuid, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm mediaDrm, global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener, bool multiSession) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java object creation when a Java object is already attached, as in the
			// six-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the dictionary to a Java map handle that the finally block below releases.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				// Seven stack-allocated arguments; the seventh, a boolean, is placed last to match
				// the trailing Z in the signature.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (uuid);
				__args [1] = new JValue (mediaDrm);
				__args [2] = new JValue (callback);
				__args [3] = new JValue (native_optionalKeyRequestParameters);
				__args [4] = new JValue (eventHandler);
				__args [5] = new JValue (eventListener);
				// The bool is packed as a JNI boolean, matching the Z parameter of the Java
				// constructor.
				__args [6] = new JValue (multiSession);
				// Managed subclasses construct their own Java peer class through the signature
				// string, so their overrides receive Java callbacks.
				if (GetType () != typeof (DefaultDrmSessionManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;Z)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;Z)V", __args);
					return;
				}

				// Resolves the base constructor ID for this signature on first use only.
				if (id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_Z == IntPtr.Zero)
					id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;Z)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_Z, __args),
						JniHandleOwnership.TransferLocalRef);
				// Invokes the Java constructor after SetHandle has attached the allocated object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_Z, __args);
			} finally {
				// Releases the map local reference whatever the outcome of construction.
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

		// Caches the ID of the eight-argument constructor, which adds an int retry count after the
		// multiSession flag.
		static IntPtr id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ZI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/constructor[@name='DefaultDrmSessionManager' and count(parameter)=8 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.ExoMediaDrm&lt;T&gt;'] and parameter[3][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[4][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[5][@type='android.os.Handler'] and parameter[6][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener'] and parameter[7][@type='boolean'] and parameter[8][@type='int']]"
		[Register (".ctor", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;ZI)V", "")]
		public unsafe DefaultDrmSessionManager (global::Java.Util.UUID uuid, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm mediaDrm, global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener, bool multiSession, int initialDrmRequestRetryCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The dictionary becomes a Java map local reference, freed in the finally block.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				// Eight arguments on the stack, ordered as in the ZI-terminated signature.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (uuid);
				__args [1] = new JValue (mediaDrm);
				__args [2] = new JValue (callback);
				__args [3] = new JValue (native_optionalKeyRequestParameters);
				__args [4] = new JValue (eventHandler);
				__args [5] = new JValue (eventListener);
				__args [6] = new JValue (multiSession);
				// The retry count is passed through as a plain JNI int; its range is not checked
				// on the managed side.
				__args [7] = new JValue (initialDrmRequestRetryCount);
				// A subclass type selects construction of its own Java peer class instead of the
				// base class.
				if (GetType () != typeof (DefaultDrmSessionManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;ZI)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;ZI)V", __args);
					return;
				}

				// Looks up the eight-argument constructor ID only once per process.
				if (id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ZI == IntPtr.Zero)
					id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;ZI)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ZI, __args),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction of the base Java class with the cached ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ZI, __args);
			} finally {
				// Deletes the map local reference on every exit path.
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

#pragma warning disable 0169
		// Returned to the runtime through the connector named in AcquireSession's Register
		// attribute; the delegate is built once and kept in a static field, so registration does
		// not allocate a new wrapper each time.
		static Delegate GetAcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so exceptions thrown in managed
			// code are handled before returning to Java.
			if (cb_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_ == null)
				cb_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_);
			return cb_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		}

		// Entry point Java uses when acquireSession is called on a Java object whose managed peer
		// overrides AcquireSession; it turns raw handles into managed objects and forwards to the
		// virtual method.
		static IntPtr n_AcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_playbackLooper, IntPtr native_drmInitData)
		{
			// DoNotTransfer because Java still owns these references during the callback; the
			// managed wrappers must not release them.
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Looper playbackLooper = global::Java.Lang.Object.GetObject<global::Android.OS.Looper> (native_playbackLooper, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData> (native_drmInitData, JniHandleOwnership.DoNotTransfer);
			// The managed result is returned to Java as a new local reference, which Java takes
			// over when the callback returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.AcquireSession (playbackLooper, drmInitData));
			return __ret;
		}
#pragma warning restore 0169

		// Cached callback delegate for acquireSession, filled on the first call of the handler
		// getter above.
		static Delegate cb_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Cached ID of the Java acquireSession method, used only on the virtual path.
		static IntPtr id_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='acquireSession' and count(parameter)=2 and parameter[1][@type='android.os.Looper'] and parameter[2][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("acquireSession", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/drm/DrmSession;", "GetAcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Drm.IDrmSession AcquireSession (global::Android.OS.Looper playbackLooper, global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData)
		{
			// Resolves the method ID on first use only.
			if (id_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
				id_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetMethodID (class_ref, "acquireSession", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/drm/DrmSession;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (playbackLooper);
			__args [1] = new JValue (drmInitData);
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSession __ret;
			// When the managed type is exactly this class, a virtual JNI call is safe. For a
			// subclass, the non-virtual call against ThresholdClass runs the Java implementation
			// here; a virtual call would dispatch back into the managed override and loop.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSession> (JNIEnv.CallObjectMethod  (Handle, id_acquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSession> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "acquireSession", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/drm/DrmSession;"), __args), JniHandleOwnership.TransferLocalRef);
			// The returned session was wrapped with TransferLocalRef, so the wrapper owns the
			// local reference the call produced.
			return __ret;
		}

#pragma warning disable 0169
		// Builds the canAcquireSession callback delegate once and caches it for later
		// registrations.
		static Delegate GetCanAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler ()
		{
			if (cb_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_ == null)
				cb_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_);
			return cb_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		}

		// Called from Java when a managed subclass overrides CanAcquireSession; it converts the
		// init data handle and returns the managed answer as a JNI boolean.
		static bool n_CanAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drmInitData)
		{
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData> (native_drmInitData, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override decides the result Java receives.
			bool __ret = __this.CanAcquireSession (drmInitData);
			return __ret;
		}
#pragma warning restore 0169

		// Cached callback delegate for canAcquireSession.
		static Delegate cb_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Cached method ID for canAcquireSession on the base class.
		static IntPtr id_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='canAcquireSession' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("canAcquireSession", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)Z", "GetCanAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler")]
		public virtual unsafe bool CanAcquireSession (global::Com.Google.Android.Exoplayer2.Drm.DrmInitData drmInitData)
		{
			// Method ID lookup happens once, on first call.
			if (id_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_ == IntPtr.Zero)
				id_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_ = JNIEnv.GetMethodID (class_ref, "canAcquireSession", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (drmInitData);
			bool __ret;
			// Exact type takes the virtual call; subclasses call the base Java implementation
			// non-virtually, so their own override is not re-entered.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_canAcquireSession_Lcom_google_android_exoplayer2_drm_DrmInitData_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canAcquireSession", "(Lcom/google/android/exoplayer2/drm/DrmInitData;)Z"), __args);
			// Returns the JNI boolean unchanged; no managed state is touched.
			return __ret;
		}

		// Cached ID for getPropertyByteArray; this member is neither virtual nor registered with a
		// callback, so Java cannot route it to managed code.
		static IntPtr id_getPropertyByteArray_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='getPropertyByteArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyByteArray", "(Ljava/lang/String;)[B", "")]
		public unsafe byte[] GetPropertyByteArray (string key)
		{
			// Looks up the method ID on first use.
			if (id_getPropertyByteArray_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyByteArray_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyByteArray", "(Ljava/lang/String;)[B");
			// The key becomes a Java string local reference, released in the finally block even if
			// the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// GetArray copies the returned Java byte array into a new managed array and,
				// through TransferLocalRef, releases the Java local reference.
				byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getPropertyByteArray_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// Frees the key string reference on all paths.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Cached ID for getPropertyString; like the byte-array getter, it always makes a plain
		// virtual JNI call.
		static IntPtr id_getPropertyString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='getPropertyString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetPropertyString (string key)
		{
			// Resolves the method ID once per process.
			if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
				id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Converts the key into a Java string whose local reference is deleted in finally.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_key);
				// GetString converts the returned Java string into a managed string and takes over
				// the returned local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPropertyString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the key string reference whatever the call did.
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		// Cached ID of the static newFrameworkInstance factory.
		static IntPtr id_newFrameworkInstance_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='newFrameworkInstance' and count(parameter)=5 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='android.os.Handler'] and parameter[5][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener']]"
		[Register ("newFrameworkInstance", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager NewFrameworkInstance (global::Java.Util.UUID uuid, global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener)
		{
			// Static methods need GetStaticMethodID, not GetMethodID; the lookup runs once.
			if (id_newFrameworkInstance_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ == IntPtr.Zero)
				id_newFrameworkInstance_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ = JNIEnv.GetStaticMethodID (class_ref, "newFrameworkInstance", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;");
			// The dictionary is converted to a Java map for the HashMap parameter and released in
			// finally.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (uuid);
				__args [1] = new JValue (callback);
				__args [2] = new JValue (native_optionalKeyRequestParameters);
				__args [3] = new JValue (eventHandler);
				__args [4] = new JValue (eventListener);
				// The static call runs against class_ref, and the returned Java object is wrapped
				// as a DefaultDrmSessionManager that owns the local reference.
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newFrameworkInstance_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Deletes the map local reference after the factory returns or throws.
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

		// Cached ID of the static factory that takes a custom data string instead of a parameter
		// map.
		static IntPtr id_newPlayReadyInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_lang_String_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='newPlayReadyInstance' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Handler'] and parameter[4][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener']]"
		[Register ("newPlayReadyInstance", "(Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/lang/String;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager NewPlayReadyInstance (global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, string customData, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener)
		{
			// Static method ID lookup on first use only.
			if (id_newPlayReadyInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_lang_String_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ == IntPtr.Zero)
				id_newPlayReadyInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_lang_String_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ = JNIEnv.GetStaticMethodID (class_ref, "newPlayReadyInstance", "(Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/lang/String;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;");
			// The custom data string is converted to a Java string for the String parameter; its
			// local reference is freed below.
			IntPtr native_customData = JNIEnv.NewString (customData);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (callback);
				__args [1] = new JValue (native_customData);
				__args [2] = new JValue (eventHandler);
				__args [3] = new JValue (eventListener);
				// Calls the static factory and wraps the Java result with ownership of the
				// returned local reference.
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newPlayReadyInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_lang_String_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the custom data string reference on every exit.
				JNIEnv.DeleteLocalRef (native_customData);
			}
		}

		// Cached ID of the static factory that takes a callback and a parameter map.
		static IntPtr id_newWidevineInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='newWidevineInstance' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.drm.MediaDrmCallback'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='android.os.Handler'] and parameter[4][@type='com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener']]"
		[Register ("newWidevineInstance", "(Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager NewWidevineInstance (global::Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallback callback, global::System.Collections.Generic.IDictionary<string, string> optionalKeyRequestParameters, global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener eventListener)
		{
			// Looks up the static method once.
			if (id_newWidevineInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ == IntPtr.Zero)
				id_newWidevineInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_ = JNIEnv.GetStaticMethodID (class_ref, "newWidevineInstance", "(Lcom/google/android/exoplayer2/drm/MediaDrmCallback;Ljava/util/HashMap;Landroid/os/Handler;Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener;)Lcom/google/android/exoplayer2/drm/DefaultDrmSessionManager;");
			// Converts the parameter dictionary to a Java map released in finally.
			IntPtr native_optionalKeyRequestParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalKeyRequestParameters);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (callback);
				__args [1] = new JValue (native_optionalKeyRequestParameters);
				__args [2] = new JValue (eventHandler);
				__args [3] = new JValue (eventListener);
				// Wraps the returned Java manager; the caller gets a managed object owning the
				// local reference.
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newWidevineInstance_Lcom_google_android_exoplayer2_drm_MediaDrmCallback_Ljava_util_HashMap_Landroid_os_Handler_Lcom_google_android_exoplayer2_drm_DefaultDrmSessionManager_EventListener_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the map local reference after the call.
				JNIEnv.DeleteLocalRef (native_optionalKeyRequestParameters);
			}
		}

#pragma warning disable 0169
		// Creates the onProvisionCompleted callback delegate once for registration with Java.
		static Delegate GetOnProvisionCompletedHandler ()
		{
			if (cb_onProvisionCompleted == null)
				cb_onProvisionCompleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnProvisionCompleted);
			return cb_onProvisionCompleted;
		}

		// Java enters here when a managed subclass overrides OnProvisionCompleted; it only
		// resolves the managed instance and forwards the call.
		static void n_OnProvisionCompleted (IntPtr jnienv, IntPtr native__this)
		{
			// The instance handle is borrowed from Java, hence DoNotTransfer.
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProvisionCompleted ();
		}
#pragma warning restore 0169

		// Cached callback delegate for onProvisionCompleted.
		static Delegate cb_onProvisionCompleted;
		// Cached method ID for onProvisionCompleted.
		static IntPtr id_onProvisionCompleted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='onProvisionCompleted' and count(parameter)=0]"
		[Register ("onProvisionCompleted", "()V", "GetOnProvisionCompletedHandler")]
		public virtual unsafe void OnProvisionCompleted ()
		{
			// Method ID resolved on first call.
			if (id_onProvisionCompleted == IntPtr.Zero)
				id_onProvisionCompleted = JNIEnv.GetMethodID (class_ref, "onProvisionCompleted", "()V");
			// Exact type calls virtually; a subclass calls the Java base implementation
			// non-virtually, so calling base.OnProvisionCompleted from an override does not
			// recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProvisionCompleted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProvisionCompleted", "()V"));
		}

#pragma warning disable 0169
		// Creates the onProvisionError callback delegate once.
		static Delegate GetOnProvisionError_Ljava_lang_Exception_Handler ()
		{
			if (cb_onProvisionError_Ljava_lang_Exception_ == null)
				cb_onProvisionError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProvisionError_Ljava_lang_Exception_);
			return cb_onProvisionError_Ljava_lang_Exception_;
		}

		// Java entry point for managed overrides of OnProvisionError; it wraps the exception
		// handle and forwards it.
		static void n_OnProvisionError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The exception reference stays owned by Java during the callback, so it is wrapped
			// with DoNotTransfer.
			global::Java.Lang.Exception error = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnProvisionError (error);
		}
#pragma warning restore 0169

		// Cached callback delegate for onProvisionError.
		static Delegate cb_onProvisionError_Ljava_lang_Exception_;
		// Cached method ID for onProvisionError.
		static IntPtr id_onProvisionError_Ljava_lang_Exception_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='onProvisionError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("onProvisionError", "(Ljava/lang/Exception;)V", "GetOnProvisionError_Ljava_lang_Exception_Handler")]
		public virtual unsafe void OnProvisionError (global::Java.Lang.Exception error)
		{
			// Resolves the method ID once.
			if (id_onProvisionError_Ljava_lang_Exception_ == IntPtr.Zero)
				id_onProvisionError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onProvisionError", "(Ljava/lang/Exception;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (error);
			// Virtual call for the exact type, non-virtual base call for subclasses, as in the
			// other virtual wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onProvisionError_Ljava_lang_Exception_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProvisionError", "(Ljava/lang/Exception;)V"), __args);
		}

#pragma warning disable 0169
		// Creates the releaseSession callback delegate once and keeps it in a static field.
		static Delegate GetReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_Handler ()
		{
			if (cb_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_ == null)
				cb_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_);
			return cb_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_;
		}

		// Java entry point for a managed override of ReleaseSession; the session handle is wrapped
		// as an IDrmSession before forwarding.
		static void n_ReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_session)
		{
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Drm.IDrmSession session = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.IDrmSession> (native_session, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the managed override.
			__this.ReleaseSession (session);
		}
#pragma warning restore 0169

		// Cached callback delegate for releaseSession.
		static Delegate cb_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_;
		// Cached method ID for releaseSession.
		static IntPtr id_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='releaseSession' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmSession']]"
		[Register ("releaseSession", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V", "GetReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_Handler")]
		public virtual unsafe void ReleaseSession (global::Com.Google.Android.Exoplayer2.Drm.IDrmSession session)
		{
			// Looks up the method ID on first use.
			if (id_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_ == IntPtr.Zero)
				id_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_ = JNIEnv.GetMethodID (class_ref, "releaseSession", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (session);
			// A subclass reaches the Java base implementation non-virtually so it does not
			// re-enter its own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_releaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseSession", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V"), __args);
		}

#pragma warning disable 0169
		// Creates the setMode callback delegate once.
		static Delegate GetSetMode_IarrayBHandler ()
		{
			if (cb_setMode_IarrayB == null)
				cb_setMode_IarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetMode_IarrayB);
			return cb_setMode_IarrayB;
		}

		// Java entry point for a managed override of SetMode; the mode arrives as a plain int and
		// the key set ID as a Java byte array handle.
		static void n_SetMode_IarrayB (IntPtr jnienv, IntPtr native__this, int mode, IntPtr native_offlineLicenseKeySetId)
		{
			global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a managed array, so the override works on a
			// copy, not on Java memory.
			byte[] offlineLicenseKeySetId = (byte[]) JNIEnv.GetArray (native_offlineLicenseKeySetId, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Forwards the mode as received; nothing here limits it to the four mode constants.
			__this.SetMode (mode, offlineLicenseKeySetId);
			// Changes the override made to the managed copy are written back into the Java array,
			// so Java sees them after the callback.
			if (offlineLicenseKeySetId != null)
				JNIEnv.CopyArray (offlineLicenseKeySetId, native_offlineLicenseKeySetId);
		}
#pragma warning restore 0169

		// Cached callback delegate for setMode.
		static Delegate cb_setMode_IarrayB;
		// Cached method ID for setMode.
		static IntPtr id_setMode_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='setMode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("setMode", "(I[B)V", "GetSetMode_IarrayBHandler")]
		public virtual unsafe void SetMode ([global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager", Fields=new string [] {"ModePlayback", "ModeQuery", "ModeDownload", "ModeRelease"})] int mode, byte[] offlineLicenseKeySetId)
		{
			// Resolves the setMode method ID once.
			if (id_setMode_IarrayB == IntPtr.Zero)
				id_setMode_IarrayB = JNIEnv.GetMethodID (class_ref, "setMode", "(I[B)V");
			// NewArray copies the managed bytes into a new Java array before the call.
			IntPtr native_offlineLicenseKeySetId = JNIEnv.NewArray (offlineLicenseKeySetId);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (mode);
				__args [1] = new JValue (native_offlineLicenseKeySetId);
				// Virtual call for the exact type; subclasses run the Java base setMode
				// non-virtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMode_IarrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMode", "(I[B)V"), __args);
			} finally {
				// Only when a managed array was passed is there Java array content to copy back
				// and a local reference to delete.
				if (offlineLicenseKeySetId != null) {
					// Copies the Java array back into the caller's array, so any change Java makes
					// to the key set ID reaches the managed side.
					JNIEnv.CopyArray (native_offlineLicenseKeySetId, offlineLicenseKeySetId);
					// The local reference is deleted only after the copy-back, since the copy
					// reads from it.
					JNIEnv.DeleteLocalRef (native_offlineLicenseKeySetId);
				}
			}
		}

		// Cached ID for setPropertyByteArray; this member always calls Java virtually and has no
		// managed callback.
		static IntPtr id_setPropertyByteArray_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='setPropertyByteArray' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("setPropertyByteArray", "(Ljava/lang/String;[B)V", "")]
		public unsafe void SetPropertyByteArray (string key, byte[] value)
		{
			// Resolves the method ID on first use.
			if (id_setPropertyByteArray_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setPropertyByteArray_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setPropertyByteArray", "(Ljava/lang/String;[B)V");
			// Key and value are both converted to Java objects before the call.
			IntPtr native_key = JNIEnv.NewString (key);
			// The managed byte array is copied into a new Java array.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				// Unlike the virtual wrappers, this call never takes the non-virtual path, since
				// the method cannot be overridden from managed code.
				JNIEnv.CallVoidMethod  (Handle, id_setPropertyByteArray_Ljava_lang_String_arrayB, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Copy-back and release happen only when a value array was supplied.
				if (value != null) {
					// Writes any change Java made to the array back into the caller's managed
					// array.
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Cached ID for setPropertyString.
		static IntPtr id_setPropertyString_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/method[@name='setPropertyString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPropertyString (string key, string value)
		{
			// Looks up the method ID once.
			if (id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become Java string local references, and both are deleted in the
			// finally block.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_value);
				// Plain virtual JNI call; the method has no managed callback.
				JNIEnv.CallVoidMethod  (Handle, id_setPropertyString_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Releases both string references on every exit path.
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']"
		[Register ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener", DoNotGenerateAcw=true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
			/// <summary>
			/// Per-instance global reference to the wrapped object's actual Java class, so method
			/// IDs are resolved against the real implementing class rather than the interface.
			/// </summary>
			IntPtr class_ref;

#pragma warning disable 0169
			/// <summary>
			/// Creates the onDrmKeysLoaded callback delegate once; the interface's Register
			/// attribute names this getter, so Java calls reach managed listeners through it.
			/// </summary>
			static Delegate GetOnDrmKeysLoadedHandler ()
			{
				if (cb_onDrmKeysLoaded == null)
					cb_onDrmKeysLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrmKeysLoaded);
				return cb_onDrmKeysLoaded;
			}

			/// <summary>
			/// Java entry point used when a managed object implements the listener; it resolves
			/// that object and forwards the event.
			/// </summary>
			static void n_OnDrmKeysLoaded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Interface dispatch reaches the managed implementation, such as the implementor
				// type below.
				__this.OnDrmKeysLoaded ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for onDrmKeysLoaded.
			/// </summary>
			static Delegate cb_onDrmKeysLoaded;
			/// <summary>
			/// Per-instance rather than static, because each wrapped object may have a different
			/// Java class and so a different method ID.
			/// </summary>
			IntPtr id_onDrmKeysLoaded;
			/// <summary>
			/// Forwards the event to the wrapped Java listener object.
			/// </summary>
			public unsafe void OnDrmKeysLoaded ()
			{
				if (id_onDrmKeysLoaded == IntPtr.Zero)
					id_onDrmKeysLoaded = JNIEnv.GetMethodID (class_ref, "onDrmKeysLoaded", "()V");
				// Always a virtual call, so the Java object's own implementation runs.
				JNIEnv.CallVoidMethod  (Handle, id_onDrmKeysLoaded);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the onDrmKeysRemoved callback delegate once.
			/// </summary>
			static Delegate GetOnDrmKeysRemovedHandler ()
			{
				if (cb_onDrmKeysRemoved == null)
					cb_onDrmKeysRemoved = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrmKeysRemoved);
				return cb_onDrmKeysRemoved;
			}

			/// <summary>
			/// Forwards a Java onDrmKeysRemoved call to the managed listener behind the handle.
			/// </summary>
			static void n_OnDrmKeysRemoved (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDrmKeysRemoved ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for onDrmKeysRemoved.
			/// </summary>
			static Delegate cb_onDrmKeysRemoved;
			/// <summary>
			/// Per-instance method ID, resolved against this object's class_ref.
			/// </summary>
			IntPtr id_onDrmKeysRemoved;
			/// <summary>
			/// Calls onDrmKeysRemoved on the wrapped Java listener.
			/// </summary>
			public unsafe void OnDrmKeysRemoved ()
			{
				if (id_onDrmKeysRemoved == IntPtr.Zero)
					id_onDrmKeysRemoved = JNIEnv.GetMethodID (class_ref, "onDrmKeysRemoved", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDrmKeysRemoved);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the onDrmKeysRestored callback delegate once.
			/// </summary>
			static Delegate GetOnDrmKeysRestoredHandler ()
			{
				if (cb_onDrmKeysRestored == null)
					cb_onDrmKeysRestored = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDrmKeysRestored);
				return cb_onDrmKeysRestored;
			}

			/// <summary>
			/// Forwards a Java onDrmKeysRestored call to the managed listener.
			/// </summary>
			static void n_OnDrmKeysRestored (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnDrmKeysRestored ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for onDrmKeysRestored.
			/// </summary>
			static Delegate cb_onDrmKeysRestored;
			/// <summary>
			/// Per-instance method ID for onDrmKeysRestored.
			/// </summary>
			IntPtr id_onDrmKeysRestored;
			/// <summary>
			/// Calls onDrmKeysRestored on the wrapped Java listener.
			/// </summary>
			public unsafe void OnDrmKeysRestored ()
			{
				if (id_onDrmKeysRestored == IntPtr.Zero)
					id_onDrmKeysRestored = JNIEnv.GetMethodID (class_ref, "onDrmKeysRestored", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onDrmKeysRestored);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the onDrmSessionManagerError callback delegate once.
			/// </summary>
			static Delegate GetOnDrmSessionManagerError_Ljava_lang_Exception_Handler ()
			{
				if (cb_onDrmSessionManagerError_Ljava_lang_Exception_ == null)
					cb_onDrmSessionManagerError_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrmSessionManagerError_Ljava_lang_Exception_);
				return cb_onDrmSessionManagerError_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Java entry point for the error event; the exception handle is wrapped before the
			/// managed listener sees it.
			/// </summary>
			static void n_OnDrmSessionManagerError_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Java keeps ownership of the exception reference, so it is wrapped with
				// DoNotTransfer.
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDrmSessionManagerError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for onDrmSessionManagerError.
			/// </summary>
			static Delegate cb_onDrmSessionManagerError_Ljava_lang_Exception_;
			/// <summary>
			/// Per-instance method ID for the error callback.
			/// </summary>
			IntPtr id_onDrmSessionManagerError_Ljava_lang_Exception_;
			/// <summary>
			/// Passes the exception on to the wrapped Java listener.
			/// </summary>
			public unsafe void OnDrmSessionManagerError (global::Java.Lang.Exception p0)
			{
				if (id_onDrmSessionManagerError_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onDrmSessionManagerError_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onDrmSessionManagerError", "(Ljava/lang/Exception;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call with the exception as the single argument.
				JNIEnv.CallVoidMethod  (Handle, id_onDrmSessionManagerError_Ljava_lang_Exception_, __args);
			}

			/// <summary>
			/// Static reference to the listener interface class, used only by Validate to check
			/// handles before wrapping them.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener");

			/// <summary>
			/// Returns the per-instance class of the wrapped object, not the interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IEventListenerInvoker); }
			}

			/// <summary>
			/// Returns the managed object for a Java handle, reusing an existing wrapper where the
			/// runtime already has one.
			/// </summary>
			public static IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor through the constructor initializer, so a handle of
			/// the wrong type never gets a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the object's actual Java class when it does
				// not implement the listener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.drm.DefaultDrmSessionManager.EventListener"));
				return handle;
			}

			/// <summary>
			/// Releases the per-instance global class reference before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below keeps a second Dispose from
				// deleting the same global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				// Base disposal releases the wrapped object handle itself.
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first and then stored by the base constructor under the
			/// given transfer mode.
			/// </summary>
			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would become invalid after the
				// current JNI frame, so it is promoted below.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// A global reference keeps the class usable for method ID lookups for the
				// wrapper's whole life; Dispose releases it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local reference is no longer needed once the global one exists.
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		// Event data for the error event raised by the implementor; it carries the Java exception
		// passed to onDrmSessionManagerError.
		public class DrmSessionManagerErrorEventArgs : global::System.EventArgs {
			/// <summary>
			/// Stores the exception as received, including null.
			/// </summary>
			public DrmSessionManagerErrorEventArgs (global::Java.Lang.Exception p0) : base ()
			{
				this.p0 = p0;
			}
			global::Java.Lang.Exception p0;
			/// <summary>
			/// Read-only access to the stored exception.
			/// </summary>
			public global::Java.Lang.Exception P0 { 
				get { return this.p0; }
			}
		}

		// Registered under its own Java class name so a Java peer exists that forwards the four
		// listener callbacks into this managed object.
		[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/drm/DefaultDrmSessionManager_EventListenerImplementor")]
		internal sealed class IEventListenerImplementor : global::Java.Lang.Object, IEventListener {
			/// <summary>
			/// The object passed as sender to every handler, fixed at construction.
			/// </summary>
			object sender;
			/// <summary>
			/// Delegate fields rather than events; callers combine and remove handlers on them
			/// directly, and __IsEmpty checks them all.
			/// </summary>
			public EventHandler OnDrmKeysLoadedHandler;
			public EventHandler OnDrmKeysRemovedHandler;
			public EventHandler OnDrmKeysRestoredHandler;
			/// <summary>
			/// Uses the error event args type, so handlers receive the exception through P0.
			/// </summary>
			public EventHandler<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.DrmSessionManagerErrorEventArgs> OnDrmSessionManagerErrorHandler;
			/// <summary>
			/// Creates the Java peer with its no-argument constructor and takes over the returned
			/// local reference.
			/// </summary>
			public IEventListenerImplementor (object sender) : base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/drm/DefaultDrmSessionManager_EventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor after the handle is attached, so the peer is linked to
				// this managed object from the start.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Raised when Java reports onDrmKeysLoaded; nothing happens when no handler is
			/// attached.
			/// </summary>
			public void OnDrmKeysLoaded ()
			{
				// Copying the delegate to a local first means a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				var __h = OnDrmKeysLoadedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Raises the keys-removed handler with the stored sender and fresh empty event args.
			/// </summary>
			public void OnDrmKeysRemoved ()
			{
				var __h = OnDrmKeysRemovedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Raises the keys-restored handler, using the same local-copy null check.
			/// </summary>
			public void OnDrmKeysRestored ()
			{
				var __h = OnDrmKeysRestoredHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Wraps the Java exception in event args and raises the error handler, if one is set.
			/// </summary>
			public void OnDrmSessionManagerError (global::Java.Lang.Exception p0)
			{
				var __h = OnDrmSessionManagerErrorHandler;
				// A new args object is created for each event, so handlers never share one
				// instance.
				if (__h != null)
					__h (sender, new global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.DrmSessionManagerErrorEventArgs (p0));
			}

			/// <summary>
			/// True only when all four handler fields are null, for example after every handler has
			/// been removed.
			/// </summary>
			internal static bool __IsEmpty (IEventListenerImplementor value)
			{
				return value.OnDrmKeysLoadedHandler == null && value.OnDrmKeysRemovedHandler == null && value.OnDrmKeysRestoredHandler == null && value.OnDrmSessionManagerErrorHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='MissingSchemeDataException']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$MissingSchemeDataException", DoNotGenerateAcw=true)]
		public sealed class MissingSchemeDataException : global::Java.Lang.Exception {
			/// <summary>
			/// Cached JNI class reference for the exception type, filled on the first read of
			/// class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the Java exception class once and then returns the cached reference.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$MissingSchemeDataException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the runtime the Java class for this exception wrapper.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MissingSchemeDataException); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java exception handle and is internal, so
			/// managed code outside this assembly can obtain instances only when they come back
			/// from Java.
			/// </summary>
			internal MissingSchemeDataException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='Mode']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$Mode", DoNotGenerateAcw=true)]
		internal class IModeInvoker : global::Java.Lang.Object, IMode, global::Java.Lang.Annotation.IAnnotation {
			/// <summary>
			/// Per-instance global reference to the wrapped annotation object's actual class, used
			/// for method ID lookups.
			/// </summary>
			IntPtr class_ref;

#pragma warning disable 0169
			/// <summary>
			/// Creates the annotationType callback delegate once.
			/// </summary>
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
				return cb_annotationType;
			}

			/// <summary>
			/// Forwards a Java annotationType call to the managed IMode implementation and returns
			/// its Class as a new local reference.
			/// </summary>
			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The cast selects the IAnnotation member explicitly.
				return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for annotationType.
			/// </summary>
			static Delegate cb_annotationType;
			/// <summary>
			/// Per-instance method ID, resolved against this object's own class.
			/// </summary>
			IntPtr id_annotationType;
			/// <summary>
			/// Calls annotationType on the wrapped Java object and wraps the returned Class, owning
			/// its local reference.
			/// </summary>
			public unsafe global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				// TransferLocalRef hands the returned reference to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the equals callback delegate once.
			/// </summary>
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java entry point for equals on a managed IMode implementation; both handles are
			/// borrowed from Java.
			/// </summary>
			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				// Calls the IAnnotation Equals member explicitly, not object.Equals.
				bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for equals.
			/// </summary>
			static Delegate cb_equals_Ljava_lang_Object_;
			/// <summary>
			/// Per-instance method ID for equals.
			/// </summary>
			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Asks the wrapped Java object for Java equality with the given object; the comparison
			/// is decided entirely on the Java side.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (obj);
				// The JNI boolean result is returned directly.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the hashCode callback delegate once.
			/// </summary>
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHashCode);
				return cb_hashCode;
			}

			/// <summary>
			/// Forwards a Java hashCode call to the managed IMode implementation through the
			/// IAnnotation member.
			/// </summary>
			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Uses the IAnnotation member, not object.GetHashCode, through the explicit cast.
				int __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for hashCode.
			/// </summary>
			static Delegate cb_hashCode;
			/// <summary>
			/// Per-instance method ID for hashCode.
			/// </summary>
			IntPtr id_hashCode;
			/// <summary>
			/// Returns the Java hashCode of the wrapped object, as an int computed on the Java
			/// side.
			/// </summary>
			public int GetHashCode ()
			{
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				// Plain virtual call with no arguments.
				return JNIEnv.CallIntMethod  (Handle, id_hashCode);
			}

#pragma warning disable 0169
			/// <summary>
			/// Creates the toString callback delegate once.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// Forwards a Java toString call to the managed implementation and returns the text as
			/// a new Java string reference.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager.IMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates the local reference that Java takes over as the return value.
				return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached callback delegate for toString.
			/// </summary>
			static Delegate cb_toString;
			/// <summary>
			/// Per-instance method ID for toString.
			/// </summary>
			IntPtr id_toString;
			/// <summary>
			/// Returns the Java toString text of the wrapped annotation object.
			/// </summary>
			public string ToString ()
			{
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString converts the result and takes over the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Static reference to the Mode annotation class, used by Validate to reject handles of
			/// other types.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$Mode");

			/// <summary>
			/// Returns this object's own class reference, not the static annotation class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// ThresholdType for this wrapper is the invoker type itself.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (IModeInvoker); }
			}

			/// <summary>
			/// Returns a managed IMode for a Java handle, reusing an existing wrapper when one is
			/// registered.
			/// </summary>
			public static IMode GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IMode> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor runs, so a handle of the wrong type throws
			/// before it is wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException naming the actual class when the object is not a
				// Mode annotation.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.drm.DefaultDrmSessionManager.Mode"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes it so a repeated
			/// Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Resetting the field makes the guard above effective on a second call.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, stores it through the base constructor, then caches its class.
			/// </summary>
			public IModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that would become invalid outside this
				// JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promoted to a global reference so later method ID lookups stay valid until
				// Dispose.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// Releases the temporary local class reference once the global one is held.
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DefaultDrmSessionManager$EventListener", "", "Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IEventListenerInvoker")]
		public interface IEventListener : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']/method[@name='onDrmKeysLoaded' and count(parameter)=0]"
			[Register ("onDrmKeysLoaded", "()V", "GetOnDrmKeysLoadedHandler:Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IEventListenerInvoker, Amazon.Exoplayer.Core")]
			void OnDrmKeysLoaded ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']/method[@name='onDrmKeysRemoved' and count(parameter)=0]"
			[Register ("onDrmKeysRemoved", "()V", "GetOnDrmKeysRemovedHandler:Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IEventListenerInvoker, Amazon.Exoplayer.Core")]
			void OnDrmKeysRemoved ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']/method[@name='onDrmKeysRestored' and count(parameter)=0]"
			[Register ("onDrmKeysRestored", "()V", "GetOnDrmKeysRestoredHandler:Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IEventListenerInvoker, Amazon.Exoplayer.Core")]
			void OnDrmKeysRestored ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/class[@name='DefaultDrmSessionManager']/class[@name='EventListener']/method[@name='onDrmSessionManagerError' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
			[Register ("onDrmSessionManagerError", "(Ljava/lang/Exception;)V", "GetOnDrmSessionManagerError_Ljava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Drm.DefaultDrmSessionManager/IEventListenerInvoker, Amazon.Exoplayer.Core")]
			void OnDrmSessionManagerError (global::Java.Lang.Exception p0);
		}
	}
}
