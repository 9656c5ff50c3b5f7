/*
 * Wraps a Java buffer allocator so managed code can create it, take Allocation blocks from it,
 * hand them back one at a time or as an array, and trim, reset or size its pool. Every call takes
 * the same route. The Java class is found once through class_ref. Each method ID is looked up on
 * first use and kept in a static field. Arguments go into a stack JValue buffer, and the call runs
 * through JNIEnv on Handle. The wrapper keeps no data of its own: sizes, counts and pooled buffers
 * live in the Java object, so a constructor must finish before any other member is used.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/DefaultAllocator", DoNotGenerateAcw=true)]
    public sealed class DefaultAllocator : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator {
        /// <summary>
        /// Global reference to the Java class, filled in by the first read of class_ref and shared
        /// by every instance after that.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        
        /// <summary>
        /// Every method-ID lookup below goes through this property, so the class is resolved before
        /// any ID is fetched.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultAllocator", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (DefaultAllocator); }
        }
        
        /// <summary>
        /// Wraps a Java reference that already exists, such as a DefaultAllocator handed back from
        /// Java. transfer says whether the wrapper takes over, copies or leaves the reference it is
        /// given.
        /// </summary>
        internal DefaultAllocator (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        static IntPtr id_ctor_ZI;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(ZI)V", "")]
        public unsafe DefaultAllocator (bool trimOnReset, int individualAllocationSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means this managed object was made for a Java object
            // that already exists, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;
            
            // Slots must follow the JNI signature (ZI)V: slot 0 holds the boolean trimOnReset and
            // slot 1 the int individualAllocationSize. Swapping them would make the Java
            // constructor misread both values.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (trimOnReset);
            __args [1] = new JValue (individualAllocationSize);
            
            if (GetType () != typeof (DefaultAllocator)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZI)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZI)V", __args);
                return;
            }
            
            // The constructor ID is fetched once and kept in id_ctor_ZI for all later instances.
            if (id_ctor_ZI == IntPtr.Zero)
                id_ctor_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(ZI)V");
            // Creation takes two steps. StartCreateInstance returns a local reference to the new
            // object, and SetHandle takes it over (TransferLocalRef) and binds it to this wrapper.
            // FinishCreateInstance then runs the Java constructor with __args.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZI, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZI, __args);
        }
        
        static IntPtr id_ctor_ZII;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(ZII)V", "")]
        public unsafe DefaultAllocator (bool trimOnReset, int individualAllocationSize, int initialAllocationCount) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            
            // Same order as the (ZII)V signature: trimOnReset, then individualAllocationSize, then
            // initialAllocationCount in slot 2.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (trimOnReset);
            __args [1] = new JValue (individualAllocationSize);
            __args [2] = new JValue (initialAllocationCount);
            
            if (GetType () != typeof (DefaultAllocator)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ZII)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ZII)V", __args);
                return;
            }
            
            if (id_ctor_ZII == IntPtr.Zero)
                id_ctor_ZII = JNIEnv.GetMethodID (class_ref, "<init>", "(ZII)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ZII, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ZII, __args);
        }
        
        static IntPtr id_getIndividualAllocationLength;
        /// <summary>
        /// Reads through to Java on every access; nothing is cached on the managed side, so each
        /// read costs one JNI call.
        /// </summary>
        public int IndividualAllocationLength {
            [global::Android.Runtime.RegisterAttribute ("getIndividualAllocationLength", "()I", "GetGetIndividualAllocationLengthHandler")]
            get {
                if (id_getIndividualAllocationLength == IntPtr.Zero)
                    id_getIndividualAllocationLength = JNIEnv.GetMethodID (class_ref, "getIndividualAllocationLength", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getIndividualAllocationLength);
            }
        }
        
        static IntPtr id_getTotalBytesAllocated;
        /// <summary>
        /// Comes back as a Java int, so the count is 32-bit and reflects the Java object at the
        /// moment of the call.
        /// </summary>
        public int TotalBytesAllocated {
            [global::Android.Runtime.RegisterAttribute ("getTotalBytesAllocated", "()I", "GetGetTotalBytesAllocatedHandler")]
            get {
                if (id_getTotalBytesAllocated == IntPtr.Zero)
                    id_getTotalBytesAllocated = JNIEnv.GetMethodID (class_ref, "getTotalBytesAllocated", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getTotalBytesAllocated);
            }
        }
        
        static IntPtr id_allocate;
        [global::Android.Runtime.RegisterAttribute ("allocate", "()Lcom/google/android/exoplayer2/upstream/Allocation;", "")]
        public unsafe global::Com.Google.Android.Exoplayer2.Upstream.Allocation Allocate ()
        {
            if (id_allocate == IntPtr.Zero)
                id_allocate = JNIEnv.GetMethodID (class_ref, "allocate", "()Lcom/google/android/exoplayer2/upstream/Allocation;");
            // The returned local reference goes to GetObject with TransferLocalRef, so the
            // Allocation wrapper owns it and no separate delete is needed here.
            return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Allocation> (JNIEnv.CallObjectMethod (Handle, id_allocate), JniHandleOwnership.TransferLocalRef);
        }
        
        static IntPtr id_release_Lcom_google_android_exoplayer2_upstream_Allocation_;
        [global::Android.Runtime.RegisterAttribute ("release", "(Lcom/google/android/exoplayer2/upstream/Allocation;)V", "")]
        public unsafe void Release (global::Com.Google.Android.Exoplayer2.Upstream.Allocation allocation)
        {
            if (id_release_Lcom_google_android_exoplayer2_upstream_Allocation_ == IntPtr.Zero)
                id_release_Lcom_google_android_exoplayer2_upstream_Allocation_ = JNIEnv.GetMethodID (class_ref, "release", "(Lcom/google/android/exoplayer2/upstream/Allocation;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (allocation);
            JNIEnv.CallVoidMethod (Handle, id_release_Lcom_google_android_exoplayer2_upstream_Allocation_, __args);
        }
        
        static IntPtr id_release_arrayLcom_google_android_exoplayer2_upstream_Allocation_;
        [global::Android.Runtime.RegisterAttribute ("release", "([Lcom/google/android/exoplayer2/upstream/Allocation;)V", "")]
        public unsafe void Release (global::Com.Google.Android.Exoplayer2.Upstream.Allocation[] allocations)
        {
            if (id_release_arrayLcom_google_android_exoplayer2_upstream_Allocation_ == IntPtr.Zero)
                id_release_arrayLcom_google_android_exoplayer2_upstream_Allocation_ = JNIEnv.GetMethodID (class_ref, "release", "([Lcom/google/android/exoplayer2/upstream/Allocation;)V");
            // JNI can only pass Java objects, so the managed array is first copied into a new Java
            // array. The Java method works on that copy, not on allocations itself.
            IntPtr native_allocations = JNIEnv.NewArray (allocations);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_allocations);
                JNIEnv.CallVoidMethod (Handle, id_release_arrayLcom_google_android_exoplayer2_upstream_Allocation_, __args);
            } finally {
                // This runs even if the call throws. The Java array is copied back into
                // allocations so any change made on the Java side shows up in managed code. The
                // local reference is then freed so repeated calls do not pile up local references.
                // Both steps are skipped when allocations is null.
                if (allocations != null) {
                    JNIEnv.CopyArray (native_allocations, allocations);
                    JNIEnv.DeleteLocalRef (native_allocations);
                }
            }
        }
        
        static IntPtr id_reset;
        [global::Android.Runtime.RegisterAttribute ("reset", "()V", "")]
        public void Reset ()
        {
            if (id_reset == IntPtr.Zero)
                id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
            JNIEnv.CallVoidMethod (Handle, id_reset);
        }
        
        static IntPtr id_setTargetBufferSize_I;
        [global::Android.Runtime.RegisterAttribute ("setTargetBufferSize", "(I)V", "")]
        public unsafe void SetTargetBufferSize (int targetBufferSize)
        {
            if (id_setTargetBufferSize_I == IntPtr.Zero)
                id_setTargetBufferSize_I = JNIEnv.GetMethodID (class_ref, "setTargetBufferSize", "(I)V");
            // One JValue carries the int. After the first call, every call reuses the cached
            // id_setTargetBufferSize_I.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (targetBufferSize);
            JNIEnv.CallVoidMethod (Handle, id_setTargetBufferSize_I, __args);
        }
        
        static IntPtr id_trim;
        [global::Android.Runtime.RegisterAttribute ("trim", "()V", "")]
        public void Trim ()
        {
            if (id_trim == IntPtr.Zero)
                id_trim = JNIEnv.GetMethodID (class_ref, "trim", "()V");
            JNIEnv.CallVoidMethod (Handle, id_trim);
        }
    }
}
