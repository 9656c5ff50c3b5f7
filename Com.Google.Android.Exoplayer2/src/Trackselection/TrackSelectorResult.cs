/*
 * Gives managed code read and write access to the five public fields of the Java track selector
 * result, along with its constructor and two equivalence checks. Each property resolves its JNI
 * field ID on first use and caches it in a static field that its getter and setter share. Getters
 * wrap the local reference returned by GetObjectField and hand its ownership to the wrapper or
 * list. Setters turn the value into a new local reference, store it in the Java field, and delete
 * the local reference in a finally block so it is freed even if the store fails.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelectorResult", DoNotGenerateAcw=true)]
    public sealed class TrackSelectorResult : global::Java.Lang.Object
    {
        /// <summary>
        /// Field ID for the Java boolean array; the signature [Z must match the Java field type for
        /// the lookup to succeed.
        /// </summary>
        static IntPtr renderersEnabled_jfieldId;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/field[@name='renderersEnabled']"
        [global::Android.Runtime.Register("renderersEnabled")]
        public global::System.Collections.Generic.IList<bool> RenderersEnabled
        {
            get
            {
                // Zero means the ID has not been fetched yet; the getter and setter share this
                // cached value, so whichever runs first does the lookup.
                if (renderersEnabled_jfieldId == IntPtr.Zero)
                    renderersEnabled_jfieldId = JNIEnv.GetFieldID(class_ref, "renderersEnabled", "[Z");
                IntPtr __ret = JNIEnv.GetObjectField(Handle, renderersEnabled_jfieldId);
                // The local reference from GetObjectField goes to the returned list, which takes
                // ownership, so it is not deleted here.
                return global::Android.Runtime.JavaArray<bool>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (renderersEnabled_jfieldId == IntPtr.Zero)
                    renderersEnabled_jfieldId = JNIEnv.GetFieldID(class_ref, "renderersEnabled", "[Z");
                // The list becomes a Java array held by a local reference; the Java field keeps
                // its own reference, so deleting the local one in finally leaves the stored array
                // in place.
                IntPtr native_value = global::Android.Runtime.JavaArray<bool>.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField (Handle, renderersEnabled_jfieldId, native_value);
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
		
		/// <summary>
		/// Field ID for the selections field, fetched lazily and shared by getter and setter.
		/// </summary>
		static IntPtr selections_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/field[@name='selections']"
		[global::Android.Runtime.Register("selections")]
		public global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray Selections
		{
			get
			{
				if (selections_jfieldId == IntPtr.Zero)
					selections_jfieldId = JNIEnv.GetFieldID(class_ref, "selections", "Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, selections_jfieldId);
				// TransferLocalRef gives the fetched reference to the wrapper, so no delete is
				// needed in the getter.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (selections_jfieldId == IntPtr.Zero)
					selections_jfieldId = JNIEnv.GetFieldID(class_ref, "selections", "Lcom/google/android/exoplayer2/trackselection/TrackSelectionArray;");
				// A new local reference to the same Java object; the finally block frees it
				// whether or not SetField succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, selections_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Field ID for groups, cached the same way as the other fields.
		/// </summary>
		static IntPtr groups_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/field[@name='groups']"
		[global::Android.Runtime.Register("groups")]
		public global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray Groups
		{
			get
			{
				if (groups_jfieldId == IntPtr.Zero)
					groups_jfieldId = JNIEnv.GetFieldID(class_ref, "groups", "Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, groups_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (groups_jfieldId == IntPtr.Zero)
					groups_jfieldId = JNIEnv.GetFieldID(class_ref, "groups", "Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				// Same pattern as the other setters: a temporary local reference stored into the
				// field and then freed.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, groups_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// The info field is typed as a plain Java object, so the getter returns a general
		/// Java.Lang.Object wrapper that callers convert themselves.
		/// </summary>
		static IntPtr info_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/field[@name='info']"
		[global::Android.Runtime.Register("info")]
		public global::Java.Lang.Object Info
		{
			get
			{
				if (info_jfieldId == IntPtr.Zero)
					info_jfieldId = JNIEnv.GetFieldID(class_ref, "info", "Ljava/lang/Object;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, info_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (info_jfieldId == IntPtr.Zero)
					info_jfieldId = JNIEnv.GetFieldID(class_ref, "info", "Ljava/lang/Object;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, info_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Field ID for the array of renderer configurations; its signature names an object array,
		/// unlike the primitive boolean array above.
		/// </summary>
		static IntPtr rendererConfigurations_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/field[@name='rendererConfigurations']"
		[global::Android.Runtime.Register("rendererConfigurations")]
		public global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.RendererConfiguration> RendererConfigurations
		{
			get
			{
				if (rendererConfigurations_jfieldId == IntPtr.Zero)
					rendererConfigurations_jfieldId = JNIEnv.GetFieldID(class_ref, "rendererConfigurations", "[Lcom/google/android/exoplayer2/RendererConfiguration;");
				IntPtr __ret = JNIEnv.GetObjectField(Handle, rendererConfigurations_jfieldId);
				return global::Android.Runtime.JavaArray<global::Com.Google.Android.Exoplayer2.RendererConfiguration>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (rendererConfigurations_jfieldId == IntPtr.Zero)
					rendererConfigurations_jfieldId = JNIEnv.GetFieldID(class_ref, "rendererConfigurations", "[Lcom/google/android/exoplayer2/RendererConfiguration;");
				// Converted like the boolean array: a Java array under a local reference that is
				// deleted after the store.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Google.Android.Exoplayer2.RendererConfiguration>.ToLocalJniHandle(value);
				try {
					JNIEnv.SetField (Handle, rendererConfigurations_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}
		
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Class handle cached in java_class_handle on first lookup; every field and method ID in
		/// this class is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelectorResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackSelectorResult); }
		}

		/// <summary>
		/// Wraps an existing Java result; transfer says whether the wrapper takes over the
		/// reference.
		/// </summary>
		internal TrackSelectorResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayZLcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Ljava_lang_Object_arrayLcom_google_android_exoplayer2_RendererConfiguration_;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/constructor[@name='TrackSelectorResult' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[2][@type='boolean[]'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.TrackSelectionArray'] and parameter[4][@type='java.lang.Object'] and parameter[5][@type='com.google.android.exoplayer2.RendererConfiguration[]']]"
        [global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[ZLcom/google/android/exoplayer2/trackselection/TrackSelectionArray;Ljava/lang/Object;[Lcom/google/android/exoplayer2/RendererConfiguration;)V", "")]
        public unsafe TrackSelectorResult (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray groups, bool[] renderersEnabled, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectionArray selections, global::Java.Lang.Object info, global::Com.Google.Android.Exoplayer2.RendererConfiguration[] rendererConfigurations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java object exists, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            // Both managed arrays are copied into new Java arrays before the call, since the JNI
            // constructor takes Java arrays, not managed ones.
            IntPtr native_p1 = JNIEnv.NewArray (renderersEnabled);
            IntPtr native_p4 = JNIEnv.NewArray<RendererConfiguration>(rendererConfigurations);
            try {
                // Argument order follows the Java constructor signature: groups, renderersEnabled,
                // selections, info, rendererConfigurations.
                JValue* __args = stackalloc JValue[5];
                __args [0] = new JValue (groups);
                __args [1] = new JValue (native_p1);
                __args [2] = new JValue (selections);
                __args [3] = new JValue (info);
                __args [4] = new JValue(native_p4);
                if (GetType () != typeof (TrackSelectorResult)) {
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[ZLcom/google/android/exoplayer2/trackselection/TrackSelectionArray;Ljava/lang/Object;[Lcom/google/android/exoplayer2/RendererConfiguration;)V", __args), JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[ZLcom/google/android/exoplayer2/trackselection/TrackSelectionArray;Ljava/lang/Object;[Lcom/google/android/exoplayer2/RendererConfiguration;)V", __args);
                    return;
                }

                if (id_ctor_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayZLcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Ljava_lang_Object_arrayLcom_google_android_exoplayer2_RendererConfiguration_ == IntPtr.Zero)
                    id_ctor_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayZLcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Ljava_lang_Object_arrayLcom_google_android_exoplayer2_RendererConfiguration_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[ZLcom/google/android/exoplayer2/trackselection/TrackSelectionArray;Ljava/lang/Object;[Lcom/google/android/exoplayer2/RendererConfiguration;)V");
                // Allocates the Java object, stores its handle, and then runs the five-argument
                // constructor on it through the cached ID.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayZLcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Ljava_lang_Object_arrayLcom_google_android_exoplayer2_RendererConfiguration_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayZLcom_google_android_exoplayer2_trackselection_TrackSelectionArray_Ljava_lang_Object_arrayLcom_google_android_exoplayer2_RendererConfiguration_, __args);
            } finally {
                // Runs whether or not construction throws: each non-null array receives the Java
                // array's contents back and its local reference is freed.
                if (renderersEnabled != null) {
                    JNIEnv.CopyArray (native_p1, renderersEnabled);
	                JNIEnv.DeleteLocalRef (native_p1);
                }
                if (rendererConfigurations != null)
                {
                    JNIEnv.CopyArray<RendererConfiguration>(native_p4, rendererConfigurations);
                    JNIEnv.DeleteLocalRef(native_p4);
                }
            }
        }

        /// <summary>
        /// Cached ID of the one-argument isEquivalent; the two overloads need separate IDs because
        /// their JNI signatures differ.
        /// </summary>
        static IntPtr id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/method[@name='isEquivalent' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelectorResult']]"
        [global::Android.Runtime.Register("isEquivalent", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;)Z", "")]
        public unsafe bool IsEquivalent(global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult other)
        {
            if (id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_ == IntPtr.Zero)
                id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_ = JNIEnv.GetMethodID(class_ref, "isEquivalent", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;)Z");
            JValue* __args = stackalloc JValue[1];
            __args [0] = new JValue (other);
            // other is passed to Java by its handle, and the Java boolean result is returned
            // unchanged.
            bool __ret = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_, __args);
            return __ret;
        }

        /// <summary>
        /// ID of the overload that also takes an int index, fetched on first call.
        /// </summary>
        static IntPtr id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelectorResult']/method[@name='isEquivalent' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelectorResult'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("isEquivalent", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;I)Z", "")]
        public unsafe bool IsEquivalent(global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult other, int index)
        {
            if (id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_I == IntPtr.Zero)
                id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_I = JNIEnv.GetMethodID(class_ref, "isEquivalent", "(Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;I)Z");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (other);
            // The index goes to Java as a plain int value in the second slot.
            __args [1] = new JValue (index);
            bool __ret = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isEquivalent_Lcom_google_android_exoplayer2_trackselection_TrackSelectorResult_I, __args);
            return __ret;
        }

    }
}
