/*
 * Supplies the JNI class reference that every accessor uses, the type hooks that Java.Lang.Object
 * asks for, and two constructors: one wraps an existing Java reference and the other creates a new
 * Java SeekParameters from two long tolerances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
    public sealed partial class SeekParameters {
        internal static IntPtr java_class_handle;

        /// <summary>
        /// FindClass stores the resolved class in java_class_handle, so later reads reuse that
        /// handle.
        /// </summary>
        internal static global::System.IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/SeekParameters", ref java_class_handle);

        protected override global::System.IntPtr ThresholdClass => class_ref;

        protected override global::System.Type ThresholdType => typeof (SeekParameters);

        internal SeekParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

        static IntPtr id_ctor_JJ;

        [Register (".ctor", "(JJ)V", "")]
        public unsafe SeekParameters (long toleranceBeforeUs, long toleranceAfterUs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
            // A nonzero Handle means this wrapper is already bound to a Java object, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            var __a = stackalloc JValue[2];
            __a [0] = new JValue (toleranceBeforeUs);
            __a [1] = new JValue (toleranceAfterUs);

            // A managed subclass is created through its own runtime type, so its Java counterpart
            // is instantiated instead of the base Java class.
            if (GetType () != typeof (SeekParameters)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(JJ)V", __a),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(JJ)V", __a);
                return;
            }

            if (id_ctor_JJ == IntPtr.Zero)
                id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, __a),
                    JniHandleOwnership.TransferLocalRef);

            // StartCreateInstance allocates the object and FinishCreateInstance runs the (JJ)V
            // constructor with the same two arguments.
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, __a);
        }
    }
}
