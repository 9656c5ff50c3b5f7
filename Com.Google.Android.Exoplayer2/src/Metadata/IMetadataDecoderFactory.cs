/*
 * Bridges a Java metadata-decoder factory interface into .NET. The abstract MetadataDecoderFactory
 * class exposes the Java static DEFAULT field by reading it through JNI and wrapping the result.
 * MetadataDecoderFactoryConsts is an obsolete subclass registered under the same Java class name.
 * IMetadataDecoderFactoryInvoker wraps a Java object that implements the interface: its
 * constructor checks the object's type and pins its runtime class as a global reference, and
 * CreateDecoder and SupportsFormat use that class to resolve and cache method IDs before calling
 * into Java. The static n_ methods work in the other direction, turning Java calls into calls on a
 * managed implementation.
 */
using System;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Metadata {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	public abstract class MetadataDecoderFactory : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor keeps code outside this assembly from subclassing the type; its
		/// only member is the static Default property.
		/// </summary>
		internal MetadataDecoderFactory ()
		{
		}

		/// <summary>
		/// The class reference is looked up once, when the type is first initialized, and every
		/// Default read shares it.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory");

		/// <summary>
		/// The field ID stays zero until the first Default read resolves it, and later reads reuse
		/// it.
		/// </summary>
		static IntPtr DEFAULT_jfieldId;

		[Register ("DEFAULT")]
		public static global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory Default {
			get {
				// The lookup runs only while the cached ID is still zero, so later reads skip the
				// JNI search.
				if (DEFAULT_jfieldId == IntPtr.Zero)
					DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/google/android/exoplayer2/metadata/MetadataDecoderFactory;");
				// Each read fetches the field fresh from Java instead of caching the object, so
				// the wrapper reflects the field's current value. TransferLocalRef hands the new
				// local reference to the wrapper, which becomes responsible for releasing it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	[Obsolete ("Use the 'MetadataDecoderFactory' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	public abstract class MetadataDecoderFactoryConsts : Com.Google.Android.Exoplayer2.Metadata.MetadataDecoderFactory {
		/// <summary>
		/// The private constructor means the type cannot be instantiated or derived from outside
		/// itself.
		/// </summary>
		private MetadataDecoderFactoryConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.metadata']/interface[@name='MetadataDecoderFactory']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory", DoNotGenerateAcw=true)]
	internal class IMetadataDecoderFactoryInvoker : global::Java.Lang.Object, IMetadataDecoderFactory {

		/// <summary>
		/// Validate uses only this interface class, to test that a handle implements the Java
		/// interface; the instance field class_ref holds the object's concrete class instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/metadata/MetadataDecoderFactory");

		/// <summary>
		/// Reports the object's concrete runtime class captured in the constructor, which is the
		/// same reference the method-ID lookups below use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMetadataDecoderFactoryInvoker); }
		}

		IntPtr class_ref;

		public static new IMetadataDecoderFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMetadataDecoderFactory> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle of the wrong Java type
		/// fails with an InvalidCastException naming both types, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.metadata.MetadataDecoderFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before base disposal; zeroing it afterwards keeps a
		/// second Dispose from deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The order matters: Validate checks the handle, the base constructor stores it as Handle,
		/// and then the object's class is promoted to a global reference so it outlives this call,
		/// while the temporary local reference is freed.
		/// </summary>
		public IMetadataDecoderFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is cached after it is first created, so Java receives the same callback
		/// instance every time.
		/// </summary>
		static Delegate cb_createDecoder_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		static Delegate GetCreateDecoder_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_createDecoder_Lcom_google_android_exoplayer2_Format_ == null)
				cb_createDecoder_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateDecoder_Lcom_google_android_exoplayer2_Format_);
			return cb_createDecoder_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// This path runs from Java to .NET. Both handles are wrapped with DoNotTransfer because
		/// Java still owns them, and the returned decoder is converted to a new local reference for
		/// Java to receive.
		/// </summary>
		static IntPtr n_CreateDecoder_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDecoder (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-instance method ID, resolved against this object's own class on the first call.
		/// </summary>
		IntPtr id_createDecoder_Lcom_google_android_exoplayer2_Format_;
		public unsafe global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoder CreateDecoder (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_createDecoder_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_createDecoder_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "createDecoder", "(Lcom/google/android/exoplayer2/Format;)Lcom/google/android/exoplayer2/metadata/MetadataDecoder;");
			// A one-slot stack buffer carries the Format argument; the result's local reference is
			// transferred to the returned wrapper.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoder __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoder> (JNIEnv.CallObjectMethod (Handle, id_createDecoder_Lcom_google_android_exoplayer2_Format_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		static Delegate GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ == null)
				cb_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SupportsFormat_Lcom_google_android_exoplayer2_Format_);
			return cb_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// Uses the same wrapping as n_CreateDecoder, but the managed bool goes back to Java
		/// directly, with no handle conversion.
		/// </summary>
		static bool n_SupportsFormat_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Metadata.IMetadataDecoderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SupportsFormat (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		public unsafe bool SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			// The signature ends in Z, a Java boolean, which matches the CallBooleanMethod below.
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
			return __ret;
		}

	}
}
