/*
 * Wraps the Java ReusableBufferedOutputStream so .NET code can buffer writes into a .NET
 * System.IO.Stream and later point the same buffer at another stream with Reset. Each constructor
 * and Reset turns the .NET stream into a temporary Java OutputStream reference through
 * OutputStreamAdapter and passes it over JNI. That local reference is deleted afterwards. The Java
 * class handle and each method ID are looked up on first use and kept in static fields that all
 * instances share.
 */
using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='ReusableBufferedOutputStream']"
namespace Com.Google.Android.Exoplayer2.Util
{
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/util/ReusableBufferedOutputStream", DoNotGenerateAcw=true)]
    public sealed class ReusableBufferedOutputStream : global::Java.IO.BufferedOutputStream {

        /// <summary>
        /// Cached JNI reference to the Java class, filled by FindClass the first time class_ref is
        /// read and reused after that.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/util/ReusableBufferedOutputStream", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// .NET type this wrapper stands for, so the binding runtime maps handles to the right
        /// type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ReusableBufferedOutputStream); }
        }

        /// <summary>
        /// Used by the binding runtime to wrap a Java object that already exists; transfer says
        /// whether this wrapper takes over the given reference.
        /// </summary>
        internal ReusableBufferedOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Ljava_io_OutputStream_;
        [global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;)V", "")]
        public unsafe ReusableBufferedOutputStream (global::System.IO.Stream @out) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached to this instance, the constructor stops here so
            // that a second Java stream is not created.
            if (Handle != IntPtr.Zero)
                return;

            // The adapter yields a local JNI reference to a Java OutputStream that forwards to
            // @out. The finally block deletes that local reference even when creation throws, so
            // no local references pile up.
            IntPtr out_im = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                global::Android.Runtime.JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (out_im);
                // For a runtime type other than this class, the instance is created from that type
                // by signature; otherwise the cached constructor method ID is used.
                if (GetType () != typeof (ReusableBufferedOutputStream)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;)V", __args);
                    return;
                }

                // The constructor ID is resolved on the first construction and kept in the static
                // field for later ones.
                if (id_ctor_Ljava_io_OutputStream_ == IntPtr.Zero)
                    id_ctor_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;)V");
                // StartCreateInstance allocates the Java object and FinishCreateInstance runs its
                // constructor. TransferLocalRef makes this wrapper own the new reference, and
                // SetHandle runs between the two so the handle is set before the constructor runs.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (out_im);
            }
        }

        static IntPtr id_ctor_Ljava_io_OutputStream_I;
        [global::Android.Runtime.Register (".ctor", "(Ljava/io/OutputStream;I)V", "")]
        public unsafe ReusableBufferedOutputStream (global::System.IO.Stream @out, int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr out_im = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                global::Android.Runtime.JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (out_im);
                // The size goes unchanged to the Java constructor as its buffer size; nothing on
                // this side checks its range.
                __args [1] = new JValue (size);
                if (GetType () != typeof (ReusableBufferedOutputStream)) {
                    SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;I)V", __args);
                    return;
                }

                if (id_ctor_Ljava_io_OutputStream_I == IntPtr.Zero)
                    id_ctor_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;I)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_I, __args);
            } finally {
                JNIEnv.DeleteLocalRef (out_im);
            }
        }

        static IntPtr id_reset_Ljava_io_OutputStream_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.util']/class[@name='ReusableBufferedOutputStream']/method[@name='reset' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [global::Android.Runtime.Register ("reset", "(Ljava/io/OutputStream;)V", "")]
        public unsafe void Reset (global::System.IO.Stream @out)
        {
            // Reset points the existing Java buffer at a new destination. Like the constructors,
            // it adapts @out to a temporary Java OutputStream and frees that local reference in
            // finally.
            if (id_reset_Ljava_io_OutputStream_ == IntPtr.Zero)
                id_reset_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "reset", "(Ljava/io/OutputStream;)V");

            IntPtr out_im = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (out_im);
                JNIEnv.CallVoidMethod  (Handle, id_reset_Ljava_io_OutputStream_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (out_im);
            }
        }

    }
}
