/*
 * Wraps a Java control-dispatcher object so .NET code can create it and invoke its four
 * player-control operations (seek, play-when-ready, repeat mode, shuffle) through JNI, and so Java
 * can reach managed overrides of them. Each public method caches its JNI method ID in a static
 * field on first use, packs its arguments into a stack-allocated JValue array and calls the Java
 * method, returning its boolean result. The opposite direction runs through the handler named in
 * each Register attribute. That handler lazily builds and caches a delegate to a static n_ method,
 * which turns the Java receiver and player references into managed objects and calls the virtual
 * managed method. All caches are static and shared by every instance, and class_ref must resolve
 * before any method ID can be looked up.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/DefaultControlDispatcher", DoNotGenerateAcw=true)]
	public class DefaultControlDispatcher : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IControlDispatcher {
		/// <summary>
		/// Passed by ref to FindClass so the class reference is filled on first access of class_ref
		/// and returned from the cache on later accesses.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/DefaultControlDispatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each method decide whether the instance is
		/// exactly this bound type or a managed subclass, which selects virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultControlDispatcher); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected DefaultControlDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']/constructor[@name='DefaultControlDispatcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DefaultControlDispatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java instance exists for this object, so creating a
			// second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type, so Java calls to overridden methods reach the subclass; building it from
				// class_ref would produce a plain base instance with no link to the overrides.
				if (GetType () != typeof (DefaultControlDispatcher)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and kept in id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance yields a local reference that SetHandle takes over through
				// TransferLocalRef; FinishCreateInstance then runs the Java constructor on that
				// handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-.NET calls; its Func shape (env, receiver, player, int, long,
		/// returning bool) must match the JNI signature in the Register attribute.
		/// </summary>
		static Delegate cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;
		static IntPtr id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;

		static Delegate GetDispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJHandler ()
		{
			// Created on the first request and reused afterwards, so every later lookup returns
			// the same delegate.
			if (cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ == null)
				cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, bool>) n_DispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ);
			return cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;
		}

		/// <summary>
		/// DoNotTransfer is used because both references belong to the calling Java frame. Calling
		/// the virtual DispatchSeekTo lets a subclass override run; without an override, the base
		/// method forwards to Java non-virtually.
		/// </summary>
		static bool n_DispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_player, int windowIndex, long positionMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSeekTo (player, windowIndex, positionMs);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']/method[@name='dispatchSeekTo' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z", "GetDispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJHandler")]
		public unsafe virtual bool DispatchSeekTo (global::Com.Google.Android.Exoplayer2.IPlayer player, int windowIndex, long positionMs)
		{
			// The ID is resolved against class_ref, the base Java class, once per process.
			if (id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ == IntPtr.Zero)
				id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ = JNIEnv.GetMethodID (class_ref, "dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z");
			// Argument order must follow the signature (Player, int, long) returning boolean; for
			// example, windowIndex 2 and positionMs 5000 go into slots 1 and 2 after the player
			// reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (player);
			__args [1] = new JValue (windowIndex);
			__args [2] = new JValue (positionMs);
			bool __ret;
			// An exact-type instance uses an ordinary virtual call. A subclass instance calls the
			// base Java implementation non-virtually, because a virtual call would land on the
			// subclass peer, forward back into this managed override chain and recurse. The method
			// ID for that path is fetched on every call instead of being cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Delegate and method-ID caches for the play-when-ready operation, following the same
		/// pattern as the seek caches above.
		/// </summary>
		static Delegate cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;
		static IntPtr id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;

		static Delegate GetDispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_ZHandler ()
		{
			if (cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z == null)
				cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_DispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z);
			return cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;
		}

		/// <summary>
		/// Java entry point that resolves the receiver and player, then forwards playWhenReady to
		/// the virtual managed method so that overrides run.
		/// </summary>
		static bool n_DispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_player, bool playWhenReady)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSetPlayWhenReady (player, playWhenReady);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']/method[@name='dispatchSetPlayWhenReady' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='boolean']]"
		[Register ("dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_ZHandler")]
		public unsafe virtual bool DispatchSetPlayWhenReady (global::Com.Google.Android.Exoplayer2.IPlayer player, bool playWhenReady)
		{
			// The method ID is cached on the first call and reused afterwards.
			if (id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z == IntPtr.Zero)
				id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z = JNIEnv.GetMethodID (class_ref, "dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z");
			// Two slots, player first and then the boolean, matching the (Player, boolean)
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (player);
			__args [1] = new JValue (playWhenReady);
			bool __ret;
			// Virtual dispatch is used only for an exact-type instance; a subclass gets a
			// nonvirtual call so that a base call from an override does not re-enter the managed
			// code.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Caches for the repeat-mode operation, each filled on first use.
		/// </summary>
		static Delegate cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;
		static IntPtr id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;

		static Delegate GetDispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_IHandler ()
		{
			if (cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I == null)
				cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_DispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I);
			return cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;
		}

		/// <summary>
		/// Forwards repeatMode exactly as Java passed it; no range check happens here.
		/// </summary>
		static bool n_DispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I (IntPtr jnienv, IntPtr native__this, IntPtr native_player, int repeatMode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSetRepeatMode (player, repeatMode);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']/method[@name='dispatchSetRepeatMode' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='int']]"
		[Register ("dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z", "GetDispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_IHandler")]
		public unsafe virtual bool DispatchSetRepeatMode (global::Com.Google.Android.Exoplayer2.IPlayer player, [global::Android.Runtime.IntDef (Type = "Com.Google.Android.Exoplayer2.IPlayer", Fields = new string [] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int repeatMode)
		{
			// repeatMode is marked by its IntDef attribute as one of the IPlayer constants
			// RepeatModeOff, RepeatModeOne or RepeatModeAll, but it is passed on to Java without
			// validation.
			if (id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I == IntPtr.Zero)
				id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I = JNIEnv.GetMethodID (class_ref, "dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z");
			// Player reference first, then the int mode, in signature order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (player);
			__args [1] = new JValue (repeatMode);
			bool __ret;
			// The same choice between virtual and nonvirtual dispatch as in the other methods; in
			// the subclass branch the method ID is looked up on every call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Caches for the shuffle operation, each filled on first use.
		/// </summary>
		static Delegate cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;
		static IntPtr id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;

		static Delegate GetDispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_ZHandler ()
		{
			if (cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z == null)
				cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_DispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z);
			return cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;
		}

		/// <summary>
		/// Converts the references without taking ownership, then calls the virtual managed method.
		/// </summary>
		static bool n_DispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_player, bool shuffleModeEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.DefaultControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var player = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayer> (native_player, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSetShuffleModeEnabled (player, shuffleModeEnabled);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='DefaultControlDispatcher']/method[@name='dispatchSetShuffleModeEnabled' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='boolean']]"
		[Register ("dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_ZHandler")]
		public unsafe virtual bool DispatchSetShuffleModeEnabled (global::Com.Google.Android.Exoplayer2.IPlayer player, bool shuffleModeEnabled)
		{
			// The method ID is looked up once, against the base Java class.
			if (id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z == IntPtr.Zero)
				id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z = JNIEnv.GetMethodID (class_ref, "dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z");
			// Player reference first, then the shuffle flag, matching the (Player, boolean)
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (player);
			__args [1] = new JValue (shuffleModeEnabled);
			bool __ret;
			// An exact-type instance calls virtually; a subclass calls the Java base method
			// non-virtually, so an override that calls base ends in Java rather than looping back.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z"), __args);
			return __ret;
		}
	}
}
