/*
 * Wraps a Java track selector that has no managed subclass, so managed code can hold it as a
 * TrackSelector and call its two abstract methods. Each method caches its JNI method ID, looked up
 * on the TrackSelector class, in a static field and calls it on the wrapped handle. JNI dispatches
 * these calls virtually, so the Java object's own implementation runs.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw=true)]
    internal class TrackSelectorInvoker : TrackSelector
	{

        /// <summary>
        /// Used when a Java handle must be wrapped as the abstract TrackSelector; transfer decides
        /// whether the wrapper takes over the reference.
        /// </summary>
        public TrackSelectorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Only the managed type changes here; ThresholdClass is still the TrackSelector class from
        /// the base.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof (TrackSelectorInvoker); }
        }


        static IntPtr id_onSelectionActivated_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='onSelectionActivated' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("onSelectionActivated", "(Ljava/lang/Object;)V", "GetOnSelectionActivated_Ljava_lang_Object_Handler")]
        public override unsafe void OnSelectionActivated(global::Java.Lang.Object p0)
        {
            if (id_onSelectionActivated_Ljava_lang_Object_ == IntPtr.Zero)
                id_onSelectionActivated_Ljava_lang_Object_ = JNIEnv.GetMethodID(class_ref, "onSelectionActivated", "(Ljava/lang/Object;)V");
            // The argument goes to Java as its handle in a one-slot stack buffer.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onSelectionActivated_Ljava_lang_Object_, __args);
        }

        static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='selectTracks' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.RendererCapabilities[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
        [global::Android.Runtime.Register("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler")]
        public override unsafe global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult SelectTracks(global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
        {
            if (id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
                id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID(class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;");
            // The managed array is copied into a new Java array, and its local reference must be
            // deleted once the call ends.
            IntPtr native_p0 = JNIEnv.NewArray<IRendererCapabilities>(p0);
            try
            {
                JValue* __args = stackalloc JValue [2];
                __args[0] = new JValue(native_p0);
                __args[1] = new JValue(p1);
                // TransferLocalRef hands the returned local reference to the result wrapper, so it
                // is not deleted here.
                global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            }
            finally
            {
                // Runs even when the Java call throws: elements Java replaced are copied back into
                // the managed array and the local array reference is freed; with a null p0 neither
                // step happens.
                if (p0 != null)
                {
                    JNIEnv.CopyArray<IRendererCapabilities>(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }
        }

    }

}
