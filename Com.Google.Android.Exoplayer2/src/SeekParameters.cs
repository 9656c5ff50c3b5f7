/*
 * Exposes a Java SeekParameters object to managed code: five static properties read the Java
 * class's preset instances, and two long properties read and write the instance's microsecond
 * tolerance fields directly on the Java object. Every accessor follows the same path: on first use
 * it looks up the JNI field ID and caches it in a static IntPtr, then reads or writes through
 * JNIEnv. Static fields are accessed against class_ref and instance fields against Handle. No
 * value is kept on the managed side, so each get goes back to the Java object and each set is seen
 * by Java code at once.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/SeekParameters", DoNotGenerateAcw=true)]
    public sealed partial class SeekParameters : global::Java.Lang.Object {
        /// <summary>
        /// Cached JNI ID of the static Java field, and IntPtr.Zero means it has not been looked up
        /// yet; each *_jfieldId field below follows the same pattern.
        /// </summary>
        static IntPtr CLOSEST_SYNC_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("CLOSEST_SYNC")]
        public static global::Com.Google.Android.Exoplayer2.SeekParameters ClosestSync {
            get {
                // The lookup runs only while the cached ID is zero, so later reads reuse it; the
                // signature string must match the Java field's declared type for the lookup to
                // find it.
                if (CLOSEST_SYNC_jfieldId == IntPtr.Zero)
                    CLOSEST_SYNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLOSEST_SYNC", "Lcom/google/android/exoplayer2/SeekParameters;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CLOSEST_SYNC_jfieldId);
                // TransferLocalRef hands the JNI local reference returned by GetStaticObjectField
                // over to the returned wrapper, so this getter does not release it itself.
                return GetObject<global::Com.Google.Android.Exoplayer2.SeekParameters> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr DEFAULT_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("DEFAULT")]
        public static global::Com.Google.Android.Exoplayer2.SeekParameters Default {
            get {
                if (DEFAULT_jfieldId == IntPtr.Zero)
                    DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULT", "Lcom/google/android/exoplayer2/SeekParameters;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DEFAULT_jfieldId);
                return GetObject<global::Com.Google.Android.Exoplayer2.SeekParameters> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr EXACT_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("EXACT")]
        public static global::Com.Google.Android.Exoplayer2.SeekParameters Exact {
            get {
                if (EXACT_jfieldId == IntPtr.Zero)
                    EXACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXACT", "Lcom/google/android/exoplayer2/SeekParameters;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXACT_jfieldId);
                return GetObject<global::Com.Google.Android.Exoplayer2.SeekParameters> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr NEXT_SYNC_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("NEXT_SYNC")]
        public static global::Com.Google.Android.Exoplayer2.SeekParameters NextSync {
            get {
                if (NEXT_SYNC_jfieldId == IntPtr.Zero)
                    NEXT_SYNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NEXT_SYNC", "Lcom/google/android/exoplayer2/SeekParameters;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NEXT_SYNC_jfieldId);
                return GetObject<global::Com.Google.Android.Exoplayer2.SeekParameters> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr PREVIOUS_SYNC_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("PREVIOUS_SYNC")]
        public static global::Com.Google.Android.Exoplayer2.SeekParameters PreviousSync {
            get {
                if (PREVIOUS_SYNC_jfieldId == IntPtr.Zero)
                    PREVIOUS_SYNC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PREVIOUS_SYNC", "Lcom/google/android/exoplayer2/SeekParameters;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PREVIOUS_SYNC_jfieldId);
                return GetObject<global::Com.Google.Android.Exoplayer2.SeekParameters> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr toleranceAfterUs_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("toleranceAfterUs")]
        public long ToleranceAfterUs {
            get {
                if (toleranceAfterUs_jfieldId == IntPtr.Zero)
                    toleranceAfterUs_jfieldId = JNIEnv.GetFieldID (class_ref, "toleranceAfterUs", "J");
                // Reads from the Java object behind Handle on every call, so the result always
                // reflects the Java field's current value.
                return JNIEnv.GetLongField (Handle, toleranceAfterUs_jfieldId);
            }
            set {
                // Getter and setter share one cached ID, so whichever of them runs first performs
                // the lookup.
                if (toleranceAfterUs_jfieldId == IntPtr.Zero)
                    toleranceAfterUs_jfieldId = JNIEnv.GetFieldID (class_ref, "toleranceAfterUs", "J");
                // Writes straight into the Java field, so Java code reading toleranceAfterUs sees
                // the new value immediately.
                JNIEnv.SetField (Handle, toleranceAfterUs_jfieldId, value);
            }
        }

        static IntPtr toleranceBeforeUs_jfieldId;

        [global::Android.Runtime.RegisterAttribute ("toleranceBeforeUs")]
        public long ToleranceBeforeUs {
            get {
                if (toleranceBeforeUs_jfieldId == IntPtr.Zero)
                    toleranceBeforeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "toleranceBeforeUs", "J");
                return JNIEnv.GetLongField (Handle, toleranceBeforeUs_jfieldId);
            }
            set {
                if (toleranceBeforeUs_jfieldId == IntPtr.Zero)
                    toleranceBeforeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "toleranceBeforeUs", "J");
                // As with ToleranceAfterUs, the value is stored in the Java object's field rather
                // than in any managed storage.
                JNIEnv.SetField (Handle, toleranceBeforeUs_jfieldId, value);
            }
        }
    }
}
