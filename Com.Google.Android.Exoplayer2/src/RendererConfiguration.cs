/*
 * Wraps a Java RendererConfiguration object so managed code can use it through JNI. The static
 * Default property reads a Java static field and wraps the object it holds.
 * TunnelingAudioSessionId reads and writes an int field on the wrapped instance. Class, field and
 * constructor IDs are looked up on first use and cached in static fields. class_ref supplies the
 * class handle that every lookup needs.
 */
using Android.Runtime;
using System;

namespace Com.Google.Android.Exoplayer2
{
    [Register("com/google/android/exoplayer2/RendererConfiguration", DoNotGenerateAcw = true)]
    public sealed class RendererConfiguration : Java.Lang.Object
    {
        /// <summary>
        /// The default renderer configuration.
        /// </summary>
        [Register("DEFAULT")]
        public static RendererConfiguration Default
        {
            get
            {
                // The field ID is resolved only on the first call, and later calls reuse the
                // cached ID.
                if (id_DEFAULT == IntPtr.Zero)
                    id_DEFAULT = JNIEnv.GetStaticFieldID(class_ref, "DEFAULT", "Lcom/google/android/exoplayer2/RendererConfiguration;");

                IntPtr instance = JNIEnv.GetStaticObjectField(class_ref, id_DEFAULT);
                // TransferLocalRef gives the local JNI reference to the returned wrapper, which
                // then owns it.
                return Java.Lang.Object.GetObject<RendererConfiguration>(instance, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_DEFAULT;

        [Register("tunnelingAudioSessionId")]
        public int TunnelingAudioSessionId
        {
            get
            {
                if (id_tunnelingAudioSessionId == IntPtr.Zero)
                    id_tunnelingAudioSessionId = JNIEnv.GetFieldID(class_ref, "tunnelingAudioSessionId", "I");

                // Reads the int field of the Java object that Handle refers to.
                return JNIEnv.GetIntField(Handle, id_tunnelingAudioSessionId);
            }
            set
            {
                if (id_tunnelingAudioSessionId == IntPtr.Zero)
                    id_tunnelingAudioSessionId = JNIEnv.GetFieldID(class_ref, "tunnelingAudioSessionId", "I");

                JNIEnv.SetField(Handle, id_tunnelingAudioSessionId, value);
            }
        }

        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            get
            {
                // FindClass stores the class reference in java_class_handle through the ref
                // parameter so later calls can reuse it.
                return JNIEnv.FindClass("com/google/android/exoplayer2/RendererConfiguration", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(RendererConfiguration);
            }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object.
        /// </summary>
        internal RendererConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "(I)V", "")]
        public unsafe RendererConfiguration(int tunnelingAudioSessionId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;


            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(tunnelingAudioSessionId);
            // For a managed subclass, the Java instance is created from the subclass's type, and
            // "(I)V" selects the int constructor.
            if (GetType() != typeof(RendererConfiguration))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(I)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(I)V", __args);

                return;
            }

            // For the exact type, the constructor ID is cached, and the session ID is passed as
            // the single int argument.
            if (id_ctor_I == IntPtr.Zero)
                id_ctor_I = JNIEnv.GetMethodID(class_ref, "<init>", "(I)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_I, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_I, __args);

        }

        static IntPtr id_ctor_I;
        static IntPtr id_tunnelingAudioSessionId;
    }
}
