/*
 * Wraps a Java load-control object in a managed class so that managed code can construct it, query
 * it and override its decisions. Each constructor creates the Java object through JNI and binds
 * its handle to this wrapper. Calls from managed code go out through JNIEnv Call*Method using
 * method IDs cached in static fields. Calls the Java side makes on a managed subclass come back in
 * through the static n_ callbacks, which find the managed wrapper and invoke the virtual member.
 * In every forwarding member, a ThresholdType check chooses between normal virtual dispatch and a
 * non-virtual call to the Java base implementation.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;
using Com.Google.Android.Exoplayer2.Util;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2
{
    /// <summary>
    /// The default <see cref="T:Com.Google.Android.Exoplayer2.ILoadControl" />
    /// implementation.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/DefaultLoadControl", DoNotGenerateAcw=true)]
    public class DefaultLoadControl : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.ILoadControl {
	/// <summary>
	/// These values are declared const, so they are copied into any assembly compiled against this
	/// one. Editing a value here changes neither the Java field named in the Register attribute nor
	/// callers that were already built.
	/// </summary>
	[Register ("DEFAULT_BUFFER_FOR_PLAYBACK_AFTER_REBUFFER_MS")]
	public const int DefaultBufferForPlaybackAfterRebufferMs = (int) 5000;

	[Register ("DEFAULT_BUFFER_FOR_PLAYBACK_MS")]
	public const int DefaultBufferForPlaybackMs = (int) 2500;

	[Register ("DEFAULT_MAX_BUFFER_MS")]
	public const int DefaultMaxBufferMs = (int) 30000;

	[Register ("DEFAULT_MIN_BUFFER_MS")]
	public const int DefaultMinBufferMs = (int) 15000;

	/// <summary>
	/// Each constant mirrors the Java field named in its Register attribute. The seven- and
	/// eight-argument constructors take parameters whose names match these constants, which makes
	/// these the values to pass when only some settings should differ.
	/// </summary>
	[Register ("DEFAULT_PRIORITIZE_TIME_OVER_SIZE_THRESHOLDS")]
	public const bool DefaultPrioritizeTimeOverSizeThresholds = (bool) true;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/field[@name='DEFAULT_TARGET_BUFFER_BYTES']"
	[Register ("DEFAULT_TARGET_BUFFER_BYTES")]
	public const int DefaultTargetBufferBytes = (int) -1;

	/// <summary>
	/// This field holds the Java class reference once FindClass has filled it in. It is shared by
	/// all instances and is read only through class_ref.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// FindClass takes the cache by ref, so the lookup is needed only while
			// java_class_handle is still zero; later reads return the stored handle.
			return JNIEnv.FindClass ("com/google/android/exoplayer2/DefaultLoadControl", ref java_class_handle);
		}
	}

	/// <summary>
	/// This is the Java class that the forwarding members call non-virtually when the runtime type
	/// is a managed subclass, so that they reach this class's Java implementation rather than the
	/// subclass peer.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Each forwarding member compares GetType() with this type. Equality means the object is
	/// exactly this wrapper, so a plain virtual JNI call cannot loop back into managed code.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (DefaultLoadControl); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists. The transfer
	/// argument says whether the wrapper takes over the given reference or leaves it with the
	/// caller.
	/// </summary>
	protected DefaultLoadControl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// This caches the JNI ID of the no-argument Java constructor. It is filled in on the first
	/// direct construction of this exact type and reused afterwards.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public DefaultLoadControl ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this wrapper, for example when
		// the Java side created the object and the runtime is activating its managed half.
		// Creating a second Java object here would orphan one of the two.
		if (Handle != IntPtr.Zero)
			return;

		// For a managed subclass, the Java object must be an instance of that subclass's own Java
		// peer class. Creation therefore goes by type and signature string instead of this class's
		// cached constructor ID. Without this, Java-side calls would never reach the managed
		// overrides.
		if (GetType () != typeof (DefaultLoadControl)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on the object that
			// StartCreateInstance allocated. SetHandle has to run first so that Handle is valid at
			// this point.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			return;
		}

		// The ID is looked up once and then reused by every later direct construction. Subclass
		// construction above never needs it.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		// TransferLocalRef hands the local reference from StartCreateInstance over to the wrapper,
		// which keeps its own reference from then on.
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
	}

	static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator']]"
	[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", "")]
	public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The same guard as in the parameterless constructor applies: an object that is already
		// bound must not get a second Java instance.
		if (Handle != IntPtr.Zero)
			return;

		// There is one JValue slot per Java parameter, in signature order. The buffer lives on the
		// stack and stays valid until the constructor returns, which is after both create calls
		// have used it.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (allocator);
		// For a subclass, the signature string picks the peer's matching Java constructor, and the
		// same argument buffer is passed to both the allocation call and the constructor call.
		if (GetType () != typeof (DefaultLoadControl)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V", __args);
			return;
		}

		// This ID is cached separately from the other constructors' IDs because a JNI method ID is
		// tied to one exact signature.
		if (id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_ == IntPtr.Zero)
			id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;)V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_, __args);
	}

	/// <summary>
	/// This caches the constructor ID for the signature taking an allocator, five ints and a
	/// boolean.
	/// </summary>
	static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZ;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=7 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
	[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZ)V", "")]
	public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator, int minBufferMs, int maxBufferMs, int bufferForPlaybackMs, int bufferForPlaybackAfterRebufferMs, int targetBufferBytes, bool prioritizeTimeOverSizeThresholds)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The slots follow the signature (Lcom/.../DefaultAllocator;IIIIIZ): the allocator first,
		// then the five ints in parameter order, then the boolean. Swapping two int slots would
		// still match the signature, so JNI would not reject it; the Java constructor would simply
		// receive the values in swapped roles.
		JValue* __args = stackalloc JValue [7];
		__args [0] = new JValue (allocator);
		__args [1] = new JValue (minBufferMs);
		__args [2] = new JValue (maxBufferMs);
		__args [3] = new JValue (bufferForPlaybackMs);
		__args [4] = new JValue (bufferForPlaybackAfterRebufferMs);
		__args [5] = new JValue (targetBufferBytes);
		// The final Z in the signature is this slot: the bool travels as a JNI boolean.
		__args [6] = new JValue (prioritizeTimeOverSizeThresholds);
		if (GetType () != typeof (DefaultLoadControl)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZ)V", __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZ)V", __args);
			return;
		}

		if (id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZ == IntPtr.Zero)
			id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZ)V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZ, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZ, __args);
	}

	/// <summary>
	/// This caches the ID for the eight-parameter constructor, which adds a PriorityTaskManager
	/// after the seven-argument list.
	/// </summary>
	static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZLcom_google_android_exoplayer2_util_PriorityTaskManager_;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/constructor[@name='DefaultLoadControl' and count(parameter)=8 and parameter[1][@type='com.google.android.exoplayer2.upstream.DefaultAllocator'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='com.google.android.exoplayer2.util.PriorityTaskManager']]"
	[Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", "")]
	public unsafe DefaultLoadControl (global::Com.Google.Android.Exoplayer2.Upstream.DefaultAllocator allocator, int minBufferMs, int maxBufferMs, int bufferForPlaybackMs, int bufferForPlaybackAfterRebufferMs, int targetBufferBytes, bool prioritizeTimeOverSizeThresholds, global::Com.Google.Android.Exoplayer2.Util.PriorityTaskManager priorityTaskManager)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// The slot layout matches the seven-argument form, with the task manager appended as slot
		// 7 to match the trailing object type in the signature.
		JValue* __args = stackalloc JValue [8];
		__args [0] = new JValue (allocator);
		__args [1] = new JValue (minBufferMs);
		__args [2] = new JValue (maxBufferMs);
		__args [3] = new JValue (bufferForPlaybackMs);
		__args [4] = new JValue (bufferForPlaybackAfterRebufferMs);
		__args [5] = new JValue (targetBufferBytes);
		__args [6] = new JValue (prioritizeTimeOverSizeThresholds);
		__args [7] = new JValue (priorityTaskManager);
		// For a subclass, creation goes by type and signature string here too, so the peer class
		// must declare a constructor with this same eight-parameter signature.
		if (GetType () != typeof (DefaultLoadControl)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", __args),
					JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZLcom/google/android/exoplayer2/util/PriorityTaskManager;)V", __args);
			return;
		}

		if (id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZLcom_google_android_exoplayer2_util_PriorityTaskManager_ == IntPtr.Zero)
			id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZLcom_google_android_exoplayer2_util_PriorityTaskManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/upstream/DefaultAllocator;IIIIIZLcom/google/android/exoplayer2/util/PriorityTaskManager;)V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZLcom_google_android_exoplayer2_util_PriorityTaskManager_, __args),
				JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_upstream_DefaultAllocator_IIIIIZLcom_google_android_exoplayer2_util_PriorityTaskManager_, __args);
	}

	/// <summary>
	/// This delegate is handed to JNI for getAllocator. The static field keeps it reachable, so the
	/// garbage collector does not free it while Java may still call through it.
	/// </summary>
	static Delegate cb_getAllocator;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on Allocator names this handler. The runtime calls it when binding
	/// the Java native method of a managed subclass's peer. Nothing in this class calls it
	/// directly.
	/// </summary>
	static Delegate GetGetAllocatorHandler ()
	{
		if (cb_getAllocator == null)
			cb_getAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllocator);
		return cb_getAllocator;
	}

	/// <summary>
	/// This is the entry point from Java. GetObject finds or creates the managed wrapper for
	/// native__this without taking over the JNI-owned reference. Reading the virtual Allocator
	/// property then runs any managed override.
	/// </summary>
	static IntPtr n_GetAllocator (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// ToLocalJniHandle gives Java a new local reference to the returned allocator, which the
		// JNI return hands to the Java caller.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Allocator);
	}
#pragma warning restore 0169

	static IntPtr id_getAllocator;
	/// <summary>
	/// This property returns the Java allocator as an IAllocator wrapper. TransferLocalRef lets the
	/// wrapper take over the local reference that the Java call returned.
	/// </summary>
	public virtual unsafe global::Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='getAllocator' and count(parameter)=0]"
		[Register ("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler")]
		get {
			if (id_getAllocator == IntPtr.Zero)
				id_getAllocator = JNIEnv.GetMethodID (class_ref, "getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;");
			// For the exact type, a virtual call goes through the cached ID. For a subclass, the
			// call is non-virtual against ThresholdClass, with the ID looked up at call time. A
			// virtual call there would land on the subclass peer, re-enter n_GetAllocator and run
			// the managed override again, which loops when the override calls base.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IAllocator> (JNIEnv.CallObjectMethod  (Handle, id_getAllocator), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IAllocator> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// This is the callback delegate for getBackBufferDurationUs, kept alive in a static field like
	/// the other cb_ fields.
	/// </summary>
	static Delegate cb_getBackBufferDurationUs;
#pragma warning disable 0169
	static Delegate GetGetBackBufferDurationUsHandler ()
	{
		if (cb_getBackBufferDurationUs == null)
			cb_getBackBufferDurationUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBackBufferDurationUs);
		return cb_getBackBufferDurationUs;
	}

	/// <summary>
	/// The long result crosses JNI as a primitive, so no reference has to be created or released on
	/// the way back.
	/// </summary>
	static long n_GetBackBufferDurationUs (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.BackBufferDurationUs;
	}
#pragma warning restore 0169

	static IntPtr id_getBackBufferDurationUs;
	/// <summary>
	/// The signature ()J means no arguments and a Java long result, which maps directly to the C#
	/// long.
	/// </summary>
	public virtual unsafe long BackBufferDurationUs {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='getBackBufferDurationUs' and count(parameter)=0]"
		[Register ("getBackBufferDurationUs", "()J", "GetGetBackBufferDurationUsHandler")]
		get {
			if (id_getBackBufferDurationUs == IntPtr.Zero)
				id_getBackBufferDurationUs = JNIEnv.GetMethodID (class_ref, "getBackBufferDurationUs", "()J");
			// The exact-type versus subclass split guards against the same re-entry loop described
			// for Allocator.
			if (GetType () == ThresholdType)
				return JNIEnv.CallLongMethod  (Handle, id_getBackBufferDurationUs);
			else
				return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackBufferDurationUs", "()J"));
		}
	}

	/// <summary>
	/// This is the callback delegate for calculateTargetBufferSize, the one protected member here,
	/// which only the Java side or a subclass reaches.
	/// </summary>
	static Delegate cb_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
#pragma warning disable 0169
	static Delegate GetCalculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler ()
	{
		if (cb_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ == null)
			cb_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CalculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_);
		return cb_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
	}

	/// <summary>
	/// The callback builds a managed array from the Java renderer array and runs the override. It
	/// then copies the managed elements back, so any element the override replaced is visible to
	/// the Java caller.
	/// </summary>
	static int n_CalculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderers, IntPtr native_trackSelectionArray)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.IRenderer[] renderers = (global::Com.Google.Android.Exoplayer2.IRenderer[]) JNIEnv.GetArray (native_renderers, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRenderer));
		global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray trackSelectionArray = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (native_trackSelectionArray, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.CalculateTargetBufferSize (renderers, trackSelectionArray);
		// When no managed array was produced there is nothing to copy back, so the copy is
		// skipped.
		if (renderers != null)
			JNIEnv.CopyArray (renderers, native_renderers);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='calculateTargetBufferSize' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
	[Register ("calculateTargetBufferSize", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)I", "GetCalculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler")]
	protected virtual unsafe int CalculateTargetBufferSize (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray trackSelectionArray)
	{
		if (id_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ == IntPtr.Zero)
			id_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ = JNIEnv.GetMethodID (class_ref, "calculateTargetBufferSize", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)I");
		// NewArray builds a Java array holding the renderers' Java references. It is a local
		// reference, and the finally block releases it.
		IntPtr native_renderers  = JNIEnv.NewArray (renderers);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_renderers);
			__args [1] = new JValue (trackSelectionArray);
			int __rm;
			// The result is stored in __rm before returning so that the finally block can still
			// copy the array back and free it after the call.
			if (GetType () == ThresholdType)
				__rm = JNIEnv.CallIntMethod  (Handle, id_calculateTargetBufferSize_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_, __args);
			else
				__rm = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateTargetBufferSize", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)I"), __args);
			return __rm;
		} finally {
			// This runs even if the Java call throws. It copies the Java array's elements back
			// into the caller's array, then deletes the local reference so that repeated calls do
			// not fill the JNI local reference table.
			if (renderers != null) {
				JNIEnv.CopyArray (native_renderers, renderers);
				JNIEnv.DeleteLocalRef (native_renderers);
			}
		}
	}

	/// <summary>
	/// This is the callback delegate for onPrepared, a lifecycle notification with no arguments and
	/// no result.
	/// </summary>
	static Delegate cb_onPrepared;
#pragma warning disable 0169
	static Delegate GetOnPreparedHandler ()
	{
		if (cb_onPrepared == null)
			cb_onPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrepared);
		return cb_onPrepared;
	}

	/// <summary>
	/// The Java caller reaches the managed OnPrepared through this callback, so a subclass override
	/// runs first and decides whether to call base.
	/// </summary>
	static void n_OnPrepared (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.OnPrepared ();
	}
#pragma warning restore 0169

	static IntPtr id_onPrepared;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onPrepared' and count(parameter)=0]"
	[Register ("onPrepared", "()V", "GetOnPreparedHandler")]
	public virtual unsafe void OnPrepared ()
	{
		// The signature ()V means no arguments and no return value, so the call needs no JValue
		// buffer.
		if (id_onPrepared == IntPtr.Zero)
			id_onPrepared = JNIEnv.GetMethodID (class_ref, "onPrepared", "()V");
		// For a subclass, the call runs the Java implementation directly, which is what a
		// base.OnPrepared() call inside an override must reach.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_onPrepared);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrepared", "()V"));
	}

	/// <summary>
	/// This is the callback delegate for onReleased, built and cached the same way as the others.
	/// </summary>
	static Delegate cb_onReleased;
#pragma warning disable 0169
	static Delegate GetOnReleasedHandler ()
	{
		if (cb_onReleased == null)
			cb_onReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleased);
		return cb_onReleased;
	}

	/// <summary>
	/// The callback looks up the wrapper without taking over the Java reference, then dispatches to
	/// the virtual OnReleased.
	/// </summary>
	static void n_OnReleased (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.OnReleased ();
	}
#pragma warning restore 0169

	static IntPtr id_onReleased;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onReleased' and count(parameter)=0]"
	[Register ("onReleased", "()V", "GetOnReleasedHandler")]
	public virtual unsafe void OnReleased ()
	{
		if (id_onReleased == IntPtr.Zero)
			id_onReleased = JNIEnv.GetMethodID (class_ref, "onReleased", "()V");
		// The exact-type versus subclass split keeps an override that calls base from re-entering
		// itself through Java.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_onReleased);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReleased", "()V"));
	}

	/// <summary>
	/// This is the callback delegate for onStopped.
	/// </summary>
	static Delegate cb_onStopped;
#pragma warning disable 0169
	static Delegate GetOnStoppedHandler ()
	{
		if (cb_onStopped == null)
			cb_onStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopped);
		return cb_onStopped;
	}

	/// <summary>
	/// The callback forwards the Java stopped notification to the managed virtual method.
	/// </summary>
	static void n_OnStopped (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.OnStopped ();
	}
#pragma warning restore 0169

	static IntPtr id_onStopped;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onStopped' and count(parameter)=0]"
	[Register ("onStopped", "()V", "GetOnStoppedHandler")]
	public virtual unsafe void OnStopped ()
	{
		if (id_onStopped == IntPtr.Zero)
			id_onStopped = JNIEnv.GetMethodID (class_ref, "onStopped", "()V");
		// As with the other lifecycle calls, there are no arguments: the dispatch choice is the
		// only logic here.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_onStopped);
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStopped", "()V"));
	}

	/// <summary>
	/// This is the callback delegate for onTracksSelected, which receives three references: the
	/// renderers, the track groups and the chosen selections.
	/// </summary>
	static Delegate cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
#pragma warning disable 0169
	static Delegate GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler ()
	{
		if (cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ == null)
			cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_);
		return cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
	}

	/// <summary>
	/// The renderer array is converted to managed form, while the two array objects are wrapped
	/// without taking over their references.
	/// </summary>
	static void n_OnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderers, IntPtr native_trackGroups, IntPtr native_trackSelections)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.IRenderer[] renderers = (global::Com.Google.Android.Exoplayer2.IRenderer[]) JNIEnv.GetArray (native_renderers, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRenderer));
		global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray trackGroups = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_trackGroups, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray trackSelections = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray> (native_trackSelections, JniHandleOwnership.DoNotTransfer);
		__this.OnTracksSelected (renderers, trackGroups, trackSelections);
		// The managed renderer array is copied back so that element changes made by an override
		// reach the Java caller, mirroring the calculateTargetBufferSize callback.
		if (renderers != null)
			JNIEnv.CopyArray (renderers, native_renderers);
	}
#pragma warning restore 0169

	static IntPtr id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='onTracksSelected' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray']]"
	[Register ("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V", "GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Handler")]
	public virtual unsafe void OnTracksSelected (global::Com.Google.Android.Exoplayer2.IRenderer[] renderers, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray trackGroups, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray trackSelections)
	{
		if (id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ == IntPtr.Zero)
			id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_ = JNIEnv.GetMethodID (class_ref, "onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V");
		// This creates a local Java copy of the renderer array. The finally block below copies it
		// back and releases it.
		IntPtr native_renderers  = JNIEnv.NewArray (renderers);
		try {
			// The slots follow the signature order: the renderer array, the track groups, then the
			// track selections.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_renderers);
			__args [1] = new JValue (trackGroups);
			__args [2] = new JValue (trackSelections);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelectionArray_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;)V"), __args);
		} finally {
			// This runs after success or failure. It writes any Java-side element changes back
			// into the managed array and frees the local array reference.
			if (renderers != null) {
				JNIEnv.CopyArray (native_renderers, renderers);
				JNIEnv.DeleteLocalRef (native_renderers);
			}
		}
	}

	/// <summary>
	/// This is the callback delegate for retainBackBufferFromKeyframe, which returns a boolean to
	/// Java.
	/// </summary>
	static Delegate cb_retainBackBufferFromKeyframe;
#pragma warning disable 0169
	static Delegate GetRetainBackBufferFromKeyframeHandler ()
	{
		if (cb_retainBackBufferFromKeyframe == null)
			cb_retainBackBufferFromKeyframe = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_RetainBackBufferFromKeyframe);
		return cb_retainBackBufferFromKeyframe;
	}

	/// <summary>
	/// The bool returned by the managed virtual method goes straight back to Java as a JNI boolean.
	/// </summary>
	static bool n_RetainBackBufferFromKeyframe (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.RetainBackBufferFromKeyframe ();
	}
#pragma warning restore 0169

	static IntPtr id_retainBackBufferFromKeyframe;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='retainBackBufferFromKeyframe' and count(parameter)=0]"
	[Register ("retainBackBufferFromKeyframe", "()Z", "GetRetainBackBufferFromKeyframeHandler")]
	public virtual unsafe bool RetainBackBufferFromKeyframe ()
	{
		if (id_retainBackBufferFromKeyframe == IntPtr.Zero)
			id_retainBackBufferFromKeyframe = JNIEnv.GetMethodID (class_ref, "retainBackBufferFromKeyframe", "()Z");
		// The signature ()Z has no arguments and returns a Java boolean. The exact-type check
		// chooses virtual or non-virtual dispatch as in the other members.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_retainBackBufferFromKeyframe);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retainBackBufferFromKeyframe", "()Z"));
	}

	/// <summary>
	/// This is the callback delegate for shouldContinueLoading. The JF suffix on the names follows
	/// the JNI signature codes for a long and a float.
	/// </summary>
	static Delegate cb_shouldContinueLoading_JF;
#pragma warning disable 0169
	static Delegate GetShouldContinueLoading_JFHandler ()
	{
		if (cb_shouldContinueLoading_JF == null)
			cb_shouldContinueLoading_JF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float, bool>) n_ShouldContinueLoading_JF);
		return cb_shouldContinueLoading_JF;
	}

	/// <summary>
	/// Java passes the buffered duration as a long and the playback speed as a float. The callback
	/// hands them unchanged to the virtual method, so an override sees the Java values as they were
	/// passed.
	/// </summary>
	static bool n_ShouldContinueLoading_JF (IntPtr jnienv, IntPtr native__this, long bufferedDurationUs, float playbackSpeed)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ShouldContinueLoading (bufferedDurationUs, playbackSpeed);
	}
#pragma warning restore 0169

	static IntPtr id_shouldContinueLoading_JF;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='shouldContinueLoading' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
	[Register ("shouldContinueLoading", "(JF)Z", "GetShouldContinueLoading_JFHandler")]
	public virtual unsafe bool ShouldContinueLoading (long bufferedDurationUs, float playbackSpeed)
	{
		// The signature (JF)Z reads as a long argument, a float argument and a boolean result.
		if (id_shouldContinueLoading_JF == IntPtr.Zero)
			id_shouldContinueLoading_JF = JNIEnv.GetMethodID (class_ref, "shouldContinueLoading", "(JF)Z");
		// The slot order must match (JF). Putting the float in slot 0 would still compile, but the
		// Java method would read the wrong slots.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (bufferedDurationUs);
		__args [1] = new JValue (playbackSpeed);
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldContinueLoading_JF, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldContinueLoading", "(JF)Z"), __args);
	}

	/// <summary>
	/// This is the callback delegate for shouldStartPlayback, whose three arguments map to the JFZ
	/// signature codes.
	/// </summary>
	static Delegate cb_shouldStartPlayback_JFZ;
#pragma warning disable 0169
	static Delegate GetShouldStartPlayback_JFZHandler ()
	{
		if (cb_shouldStartPlayback_JFZ == null)
			cb_shouldStartPlayback_JFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, float, bool, bool>) n_ShouldStartPlayback_JFZ);
		return cb_shouldStartPlayback_JFZ;
	}

	/// <summary>
	/// The rebuffering flag arrives from Java as a JNI boolean and is passed on with the duration
	/// and speed to the virtual method.
	/// </summary>
	static bool n_ShouldStartPlayback_JFZ (IntPtr jnienv, IntPtr native__this, long bufferedDurationUs, float playbackSpeed, bool rebuffering)
	{
		global::Com.Google.Android.Exoplayer2.DefaultLoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultLoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.ShouldStartPlayback (bufferedDurationUs, playbackSpeed, rebuffering);
	}
#pragma warning restore 0169

	static IntPtr id_shouldStartPlayback_JFZ;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultLoadControl']/method[@name='shouldStartPlayback' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
	[Register ("shouldStartPlayback", "(JFZ)Z", "GetShouldStartPlayback_JFZHandler")]
	public virtual unsafe bool ShouldStartPlayback (long bufferedDurationUs, float playbackSpeed, bool rebuffering)
	{
		// The signature (JFZ)Z reads as a long, a float and a boolean, and returns a boolean.
		if (id_shouldStartPlayback_JFZ == IntPtr.Zero)
			id_shouldStartPlayback_JFZ = JNIEnv.GetMethodID (class_ref, "shouldStartPlayback", "(JFZ)Z");
		// There are three slots in signature order. The rebuffering flag goes last to match the
		// trailing Z.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (bufferedDurationUs);
		__args [1] = new JValue (playbackSpeed);
		__args [2] = new JValue (rebuffering);
		// For a subclass, a non-virtual call reaches this class's Java implementation, so a
		// managed override can call base without looping back through its own callback.
		if (GetType () == ThresholdType)
			return JNIEnv.CallBooleanMethod  (Handle, id_shouldStartPlayback_JFZ, __args);
		else
			return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldStartPlayback", "(JFZ)Z"), __args);
	}

}
}
