/*
 * Lets C# code call a Java object that implements ControlDispatcher, and lets Java call into a C#
 * implementation of it. Calls from C# go through the public Dispatch methods: each looks up its
 * Java method ID on first use, packs its arguments into a stack array and makes a boolean JNI call
 * on the wrapped object. Calls from Java arrive at the static n_ methods, which the Register
 * attributes reach through the Get...Handler methods. Each of those finds the managed object for
 * the Java handle, wraps the player handle and calls the matching interface method. The
 * constructor holds a global reference to the wrapped object's class, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ControlDispatcher']"
	[Register ("com/google/android/exoplayer2/ControlDispatcher", DoNotGenerateAcw=true)]
	internal class IControlDispatcherInvoker : global::Java.Lang.Object, IControlDispatcher {

		/// <summary>
		/// This is the class of the Java interface itself, used only by Validate. The instance
		/// field class_ref holds the wrapped object's own runtime class instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/ControlDispatcher");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IControlDispatcherInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and freed
		/// in Dispose. Method IDs are looked up against it, so they are cached per instance as
		/// well.
		/// </summary>
		IntPtr class_ref;

		public static IControlDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The caller's transfer value is passed through unchanged, so the caller decides
			// whether the returned wrapper takes over the handle.
			return global::Java.Lang.Object.GetObject<IControlDispatcher> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. A Java object that does not
			// implement ControlDispatcher is rejected with an InvalidCastException that names its
			// actual class, instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.ControlDispatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because the field is zeroed right after the reference is deleted, a second Dispose
			// skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IControlDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it stays
			// valid beyond the current JNI frame, and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate once and caches it in the static field. The Register
		/// attribute on DispatchSeekTo names this method as the one that supplies it.
		/// </summary>
		static Delegate GetDispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJHandler ()
		{
			if (cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ == null)
				cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, long, bool>) n_DispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ);
			return cb_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;
		}

		/// <summary>
		/// Entry point when Java calls dispatchSeekTo on a C# implementation. DoNotTransfer leaves
		/// both incoming handles owned by the Java caller, and the bool result goes straight back
		/// to Java. For example, a Java call with arguments 2 and 5000 reaches
		/// __this.DispatchSeekTo(player, 2, 5000).
		/// </summary>
		static bool n_DispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
		{
			global::Com.Google.Android.Exoplayer2.IControlDispatcher __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IPlayer p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSeekTo (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ControlDispatcher']/method[@name='dispatchSeekTo' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z", "GetDispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJHandler")]
		public unsafe bool DispatchSeekTo (global::Com.Google.Android.Exoplayer2.IPlayer p0, int p1, long p2)
		{
			// The method ID is resolved against this instance's class_ref on the first call and
			// reused by later calls on the same wrapper.
			if (id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ == IntPtr.Zero)
				id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ = JNIEnv.GetMethodID (class_ref, "dispatchSeekTo", "(Lcom/google/android/exoplayer2/Player;IJ)Z");
			// The order of the three JValues must match the (Player, int, long) signature string.
			// p1 and p2 are passed unchanged as a JNI int and long.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The Java method's boolean result is returned as is; nothing here adds meaning to it.
			var __ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSeekTo_Lcom_google_android_exoplayer2_Player_IJ, __args);
			return __ret;
		}

		static Delegate cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same one-time delegate caching as for seeking, here for the play-when-ready callback.
		/// </summary>
		static Delegate GetDispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_ZHandler ()
		{
			if (cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z == null)
				cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_DispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z);
			return cb_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;
		}

		static bool n_DispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Forwards a Java call to the C# DispatchSetPlayWhenReady and converts the player
			// handle without taking ownership of it.
			global::Com.Google.Android.Exoplayer2.IControlDispatcher __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IPlayer p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DispatchSetPlayWhenReady (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ControlDispatcher']/method[@name='dispatchSetPlayWhenReady' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='boolean']]"
		[Register ("dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_ZHandler")]
		public unsafe bool DispatchSetPlayWhenReady (global::Com.Google.Android.Exoplayer2.IPlayer p0, bool p1)
		{
			if (id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z == IntPtr.Zero)
				id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z = JNIEnv.GetMethodID (class_ref, "dispatchSetPlayWhenReady", "(Lcom/google/android/exoplayer2/Player;Z)Z");
			// Two slots in signature order: the player first, then the boolean flag.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetPlayWhenReady_Lcom_google_android_exoplayer2_Player_Z, __args);
			return __ret;
		}

		static Delegate cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;
#pragma warning disable 0169
		/// <summary>
		/// Cached once like the other handlers and named by the Register attribute on
		/// DispatchSetRepeatMode.
		/// </summary>
		static Delegate GetDispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_IHandler ()
		{
			if (cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I == null)
				cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool>) n_DispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I);
			return cb_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;
		}

		static bool n_DispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Google.Android.Exoplayer2.IControlDispatcher __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IPlayer p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The repeat-mode int is forwarded without any check on its value.
			bool __ret = __this.DispatchSetRepeatMode (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ControlDispatcher']/method[@name='dispatchSetRepeatMode' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='int']]"
		[Register ("dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z", "GetDispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_IHandler")]
		public unsafe bool DispatchSetRepeatMode (global::Com.Google.Android.Exoplayer2.IPlayer p0, [global::Android.Runtime.IntDefAttribute (Type="Com.Google.Android.Exoplayer2.IPlayer", Fields=new string[] { "RepeatModeOff", "RepeatModeOne", "RepeatModeAll" })] int p1)
		{
			// The IntDef attribute names RepeatModeOff, RepeatModeOne and RepeatModeAll as the
			// intended values of p1, but the int is sent to Java without being checked.
			if (id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I == IntPtr.Zero)
				id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I = JNIEnv.GetMethodID (class_ref, "dispatchSetRepeatMode", "(Lcom/google/android/exoplayer2/Player;I)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetRepeatMode_Lcom_google_android_exoplayer2_Player_I, __args);
			return __ret;
		}

		static Delegate cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;
#pragma warning disable 0169
		/// <summary>
		/// One-time delegate creation for the shuffle callback, the same as the other three
		/// handlers.
		/// </summary>
		static Delegate GetDispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_ZHandler ()
		{
			if (cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z == null)
				cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool>) n_DispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z);
			return cb_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;
		}

		static bool n_DispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Google.Android.Exoplayer2.IControlDispatcher __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IControlDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IPlayer p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.IPlayer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's shuffle request to the C# implementation, with the player handle
			// still owned by the Java caller.
			bool __ret = __this.DispatchSetShuffleModeEnabled (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ControlDispatcher']/method[@name='dispatchSetShuffleModeEnabled' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.Player'] and parameter[2][@type='boolean']]"
		[Register ("dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z", "GetDispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_ZHandler")]
		public unsafe bool DispatchSetShuffleModeEnabled (global::Com.Google.Android.Exoplayer2.IPlayer p0, bool p1)
		{
			if (id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z == IntPtr.Zero)
				id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z = JNIEnv.GetMethodID (class_ref, "dispatchSetShuffleModeEnabled", "(Lcom/google/android/exoplayer2/Player;Z)Z");
			// Same pattern as the other dispatch calls: the player first, then the shuffle flag,
			// and the Java boolean result is returned unchanged.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			var __ret = JNIEnv.CallBooleanMethod  (Handle, id_dispatchSetShuffleModeEnabled_Lcom_google_android_exoplayer2_Player_Z, __args);
			return __ret;
		}

	}
}
