/*
 * Lets managed code call a Java object that implements RendererCapabilities through JNI, and
 * supplies static handlers through which Java calls into a managed implementation of the same
 * interface. The constructor checks that the handle is an instance of the Java interface, then
 * keeps a global reference to the object's concrete Java class. Each outgoing call looks up its
 * method ID against that class on first use and caches it in an instance field. Dispose releases
 * the class reference before handing off to base disposal.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='RendererCapabilities']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/RendererCapabilities", DoNotGenerateAcw=true)]
	internal class IRendererCapabilitiesInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IRendererCapabilities {

		/// <summary>
		/// Global reference to the wrapped object's runtime class rather than the interface; every
		/// method ID in this class is resolved against it, which is why the IDs are cached per
		/// instance.
		/// </summary>
		IntPtr class_ref;

		static Delegate cb_getTrackType;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on first request and reuses it afterwards; the Func
		/// cast fixes the callback shape as (JNI env, Java this) returning int.
		/// </summary>
		static Delegate GetGetTrackTypeHandler ()
		{
			if (cb_getTrackType == null)
				cb_getTrackType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrackType);
			return cb_getTrackType;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed object behind native__this without taking
		/// ownership of the handle, then returns its TrackType.
		/// </summary>
		static int n_GetTrackType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrackType;
		}
#pragma warning restore 0169

		IntPtr id_getTrackType;
		public unsafe int TrackType {
			get {
				// "()I" is the JNI signature for a method that takes no arguments and returns int.
				if (id_getTrackType == IntPtr.Zero)
					id_getTrackType = JNIEnv.GetMethodID (class_ref, "getTrackType", "()I");
				return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getTrackType);
			}
		}

		static Delegate cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		static Delegate GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ == null)
				cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_SupportsFormat_Lcom_google_android_exoplayer2_Format_);
			return cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		}

		static int n_SupportsFormat_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Format argument is also wrapped with DoNotTransfer, so the JNI reference stays
			// owned by the Java caller.
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SupportsFormat (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		public unsafe int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I");
			// One stack-allocated JValue slot carries the Format argument, which matches the
			// single parameter in the "(Lcom/google/android/exoplayer2/Format;)I" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle,  id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
			return __ret;
		}

		static Delegate cb_supportsMixedMimeTypeAdaptation;
#pragma warning disable 0169
		static Delegate GetSupportsMixedMimeTypeAdaptationHandler ()
		{
			if (cb_supportsMixedMimeTypeAdaptation == null)
				cb_supportsMixedMimeTypeAdaptation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SupportsMixedMimeTypeAdaptation);
			return cb_supportsMixedMimeTypeAdaptation;
		}

		static int n_SupportsMixedMimeTypeAdaptation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsMixedMimeTypeAdaptation ();
		}
#pragma warning restore 0169

		IntPtr id_supportsMixedMimeTypeAdaptation;
		public unsafe int SupportsMixedMimeTypeAdaptation ()
		{
			if (id_supportsMixedMimeTypeAdaptation == IntPtr.Zero)
				id_supportsMixedMimeTypeAdaptation = JNIEnv.GetMethodID (class_ref, "supportsMixedMimeTypeAdaptation", "()I");
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_supportsMixedMimeTypeAdaptation);
			return __ret;
		}

		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it, for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/RendererCapabilities");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRendererCapabilitiesInvoker); }
		}

		public static global::Com.Google.Android.Exoplayer2.IRendererCapabilities GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a non-matching Java object is
		/// rejected with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.RendererCapabilities"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted and zeroed before base disposal, so it is
			// released only once even if Dispose runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRendererCapabilitiesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it can outlive that frame, and the
			// local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
