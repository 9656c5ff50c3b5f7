/*
 * Wraps a Java bandwidth meter so managed code can create it, read its current bitrate estimate
 * and feed it transfer start, progress and end events. Constructors optionally take an event
 * handler, a listener, a maximum weight and a clock. Each call resolves the Java class once
 * through class_ref, fetches its method ID on first use into a static field, packs arguments into
 * a stack JValue buffer and invokes the Java method on Handle. Events come in through the public
 * On... methods or through explicit ITransferListener members that only forward to them. All
 * estimation state lives in the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", DoNotGenerateAcw=true)]
    public sealed class DefaultBandwidthMeter : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeter, global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener  {
        public static class InterfaceConsts {
            /// <summary>
            /// RegisterAttribute ties NoEstimate to the Java field NO_ESTIMATE, with the value -1.
            /// As a C# const it is compiled into each caller, so a changed value only reaches
            /// callers once they are rebuilt.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("NO_ESTIMATE")]
            public const long NoEstimate = (long) -1;
        }
        
        /// <summary>
        /// Tied to the Java field DEFAULT_MAX_WEIGHT with the value 2000, which a caller can pass
        /// as maxWeight to the three- and four-argument constructors. Like any C# const, it is
        /// copied into calling assemblies at build time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("DEFAULT_MAX_WEIGHT")]
        public const int DefaultMaxWeight = (int) 2000;
        /// <summary>
        /// One class reference shared across all instances; it stays zero until class_ref is first
        /// read.
        /// </summary>
        internal static new global::System.IntPtr java_class_handle;
        
        /// <summary>
        /// FindClass fills java_class_handle on the first call and returns the stored reference on
        /// later calls, so the class lookup happens only once.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DefaultBandwidthMeter", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// These two overrides name the Java class and the managed type this wrapper binds, for use
        /// by the Java.Lang.Object base.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (DefaultBandwidthMeter); }
        }
        
        /// <summary>
        /// Used when a Java DefaultBandwidthMeter reference has to be shown to managed code;
        /// transfer controls ownership of javaReference.
        /// </summary>
        internal DefaultBandwidthMeter (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        
        static IntPtr id_ctor;
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe DefaultBandwidthMeter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already present means a Java object is already bound to this
            // wrapper, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;
            
            if (GetType () != typeof (DefaultBandwidthMeter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }
            
            // The no-argument constructor ID is looked up once and kept in id_ctor for later
            // instances.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // SetHandle takes the local reference from StartCreateInstance before
            // FinishCreateInstance runs the Java constructor. The wrapper is therefore bound to
            // the new object first.
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }
        
        static IntPtr id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V", "")]
        public unsafe DefaultBandwidthMeter (global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListener eventListener) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            
            JValue* __args = stackalloc JValue [2];
            // Both values travel as Java object references in signature order: the Handler in slot
            // 0 and the listener in slot 1.
            __args [0] = new JValue (eventHandler);
            __args [1] = new JValue (eventListener);
            
            if (GetType () != typeof (DefaultBandwidthMeter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V", __args);
                return;
            }
            
            // The ID for this two-argument constructor is cached in its own static field, separate
            // from the other constructors' IDs.
            if (id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ == IntPtr.Zero)
                id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_, __args);
        }
        
        static IntPtr id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_I;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;I)V", "")]
        public unsafe DefaultBandwidthMeter (global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListener eventListener, int maxWeight) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (eventHandler);
            __args [1] = new JValue (eventListener);
            __args [2] = new JValue (maxWeight);
            
            if (GetType () != typeof (DefaultBandwidthMeter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;I)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;I)V", __args);
                return;
            }
            
            if (id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_I == IntPtr.Zero)
                id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;I)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_I, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_I, __args);
        }
        
        static IntPtr id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ILcom_google_android_exoplayer2_util_Clock_;
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;ILcom/google/android/exoplayer2/util/Clock;)V", "")]
        public unsafe DefaultBandwidthMeter (global::Android.OS.Handler eventHandler, global::Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListener eventListener, int maxWeight, global::Com.Google.Android.Exoplayer2.Util.IClock clock) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            
            // Four slots for (Handler, EventListener, int, Clock). For example, new
            // DefaultBandwidthMeter(handler, listener, DefaultMaxWeight, clock) puts handler in
            // slot 0, listener in slot 1, 2000 in slot 2 and clock in slot 3. This matches the
            // signature from left to right.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (eventHandler);
            __args [1] = new JValue (eventListener);
            __args [2] = new JValue (maxWeight);
            __args [3] = new JValue (clock);
            
            if (GetType () != typeof (DefaultBandwidthMeter)) {
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;ILcom/google/android/exoplayer2/util/Clock;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;ILcom/google/android/exoplayer2/util/Clock;)V", __args);
                return;
            }
            
            // The four-argument constructor ID is looked up on first use only; later instances
            // reuse the stored value.
            if (id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ILcom_google_android_exoplayer2_util_Clock_ == IntPtr.Zero)
                id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ILcom_google_android_exoplayer2_util_Clock_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;Lcom/google/android/exoplayer2/upstream/BandwidthMeter$EventListener;ILcom/google/android/exoplayer2/util/Clock;)V");
            SetHandle (
                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ILcom_google_android_exoplayer2_util_Clock_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_EventListener_ILcom_google_android_exoplayer2_util_Clock_, __args);
        }
        
        static IntPtr id_getBitrateEstimate;
        /// <summary>
        /// Each read makes a fresh JNI call, so two reads may differ if transfers were reported in
        /// between. The long comes back unchanged, so a -1 from the Java side arrives as
        /// NoEstimate.
        /// </summary>
        public long BitrateEstimate {
            [global::Android.Runtime.RegisterAttribute ("getBitrateEstimate", "()J", "GetGetBitrateEstimateHandler")]
            get {
                if (id_getBitrateEstimate == IntPtr.Zero)
                    id_getBitrateEstimate = JNIEnv.GetMethodID (class_ref, "getBitrateEstimate", "()J");
                return JNIEnv.CallLongMethod (Handle, id_getBitrateEstimate);
            }
        }
        
        static IntPtr id_onBytesTransferred_Ljava_lang_Object_I;
        [global::Android.Runtime.RegisterAttribute ("onBytesTransferred", "(Ljava/lang/Object;I)V", "")]
        public unsafe void OnBytesTransferred (global::Java.Lang.Object source, int bytes)
        {
            if (id_onBytesTransferred_Ljava_lang_Object_I == IntPtr.Zero)
                id_onBytesTransferred_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onBytesTransferred", "(Ljava/lang/Object;I)V");
            // source is passed as a Java object reference and bytes as a JNI int, in the order
            // (Ljava/lang/Object;I)V expects.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (source);
            __args [1] = new JValue (bytes);
            JNIEnv.CallVoidMethod (Handle, id_onBytesTransferred_Ljava_lang_Object_I, __args);
        }
        
        static IntPtr id_onTransferEnd_Ljava_lang_Object_;
        [global::Android.Runtime.RegisterAttribute ("onTransferEnd", "(Ljava/lang/Object;)V", "")]
        public unsafe void OnTransferEnd (global::Java.Lang.Object source)
        {
            if (id_onTransferEnd_Ljava_lang_Object_ == IntPtr.Zero)
                id_onTransferEnd_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onTransferEnd", "(Ljava/lang/Object;)V");
            // Only the source reference is passed; the Java method receives nothing else about the
            // transfer.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (source);
            JNIEnv.CallVoidMethod (Handle, id_onTransferEnd_Ljava_lang_Object_, __args);
        }
        
        static IntPtr id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        [global::Android.Runtime.RegisterAttribute ("onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "")]
        public unsafe void OnTransferStart (global::Java.Lang.Object source, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec dataSpec)
        {
            if (id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
                id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID (class_ref, "onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V");
            // source goes in slot 0 and dataSpec in slot 1, matching
            // (Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (source);
            __args [1] = new JValue (dataSpec);
            JNIEnv.CallVoidMethod (Handle, id_onTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
        }
        
        /// <summary>
        /// JavaCast gives p0 as a Java.Lang.Object, and the call forwards to the public method of
        /// the same name. Both routes therefore share one cached method ID and one JNI call.
        /// </summary>
        void global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener.OnBytesTransferred (global::Java.Lang.Object p0, int p1)
        {
            OnBytesTransferred (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (p0), p1);
        }
        
        /// <summary>
        /// Forwards the interface call to the public OnTransferEnd after the same JavaCast of p0.
        /// </summary>
        void global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener.OnTransferEnd (global::Java.Lang.Object p0)
        {
            OnTransferEnd (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (p0));
        }
        
        /// <summary>
        /// Only p0 is cast; p1 is already a DataSpec and is passed on as is.
        /// </summary>
        void global::Com.Google.Android.Exoplayer2.Upstream.ITransferListener.OnTransferStart (global::Java.Lang.Object p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1)
        {
            OnTransferStart (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (p0), p1);
        }
    }
}
