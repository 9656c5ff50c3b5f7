/*
 * Exposes the Java track selector class to managed code through JNI, in both directions. Managed
 * subclasses override SelectTracks and OnSelectionActivated, and Java reaches those overrides
 * through static n_ methods whose delegates come from the Get…Handler methods named in the
 * Register attributes. Calls from managed code into Java, such as Init and Invalidate, look up a
 * JNI method ID once, cache it in a static field and call it on the wrapped Handle. The nested
 * listener types cover both directions of the invalidation callback: the invoker wraps a listener
 * that lives in Java, and the implementor is a Java object that raises a managed EventHandler.
 */
using Android.Runtime;
using System;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']"
    [global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw=true)]
    public abstract class TrackSelector : global::Java.Lang.Object
	{
        // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/interface[@name='InvalidationListener']"
        [global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener", "", "Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IInvalidationListenerInvoker")]
        public interface IInvalidationListener : global::Android.Runtime.IJavaObject, IDisposable
		{
			
			
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/interface[@name='InvalidationListener']/method[@name='onTrackSelectionsInvalidated' and count(parameter)=0]"
            [global::Android.Runtime.Register("onTrackSelectionsInvalidated", "()V", "GetOnTrackSelectionsInvalidatedHandler:Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IInvalidationListenerInvoker, Amazon.Exoplayer.Core")]
            void OnTrackSelectionsInvalidated();
            
        }

        /// <summary>
        /// Wraps a Java object that implements the listener interface so managed code can call it;
        /// calls are resolved on the object's own runtime class, whose global reference is held in
        /// class_ref for the wrapper's lifetime.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener", DoNotGenerateAcw=true)]
        internal class IInvalidationListenerInvoker : global::Java.Lang.Object, IInvalidationListener
        {
            /// <summary>
            /// Resolved once, when the type is first used, and read only by Validate to check
            /// handles before any wrapper is built.
            /// </summary>
            static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener");

            /// <summary>
            /// Unlike the outer class, this returns the per-instance class reference taken from the
            /// wrapped object, not a class found by name.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (IInvalidationListenerInvoker); }
            }

            IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already registered for the handle, or a new wrapper;
			/// transfer says whether the wrapper takes over the given reference.
			/// </summary>
			public static IInvalidationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IInvalidationListener> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a handle whose object does not
            /// implement the listener interface fails with InvalidCastException naming both the
            /// actual Java class and the expected one, and no wrapper is created.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), 
                            "com.google.android.exoplayer2.trackselection.TrackSelector.InvalidationListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference; zeroing it afterwards makes a second Dispose
            /// skip the delete instead of freeing the same reference twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

			public IInvalidationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass yields a local reference that lasts only for the current native
                // frame, so a global reference is made for later calls and the local one is
                // deleted right away.
                IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
                this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

			// methods

			static Delegate cb_onTrackSelectionsInvalidated;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the interface method; the delegate is created
			/// once and kept in a static field so it stays alive while Java can still call through
			/// it.
			/// </summary>
			static Delegate GetOnTrackSelectionsInvalidatedHandler ()
            {
                if (cb_onTrackSelectionsInvalidated == null)
                    cb_onTrackSelectionsInvalidated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTrackSelectionsInvalidated);
                return cb_onTrackSelectionsInvalidated;
            }

            /// <summary>
            /// Entry point for calls from Java: finds the managed listener for the Java object
            /// without taking over its reference, then runs its implementation.
            /// </summary>
            static void n_OnTrackSelectionsInvalidated (IntPtr jnienv, IntPtr native__this)
            {
                TrackSelector.IInvalidationListener __this = global::Java.Lang.Object.GetObject<TrackSelector.IInvalidationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.OnTrackSelectionsInvalidated ();
            }
#pragma warning restore 0169

			/// <summary>
			/// Cached per instance rather than statically, because the ID is looked up on this
			/// object's own class, which can differ from one wrapped listener to the next.
			/// </summary>
			IntPtr id_onTrackSelectionsInvalidated;
			public void OnTrackSelectionsInvalidated ()
            {
                if (id_onTrackSelectionsInvalidated == IntPtr.Zero)
                    id_onTrackSelectionsInvalidated = JNIEnv.GetMethodID (class_ref, "onTrackSelectionsInvalidated", "()V");
                JNIEnv.CallVoidMethod (  Handle, id_onTrackSelectionsInvalidated);
            }
        }
		
        /// <summary>
        /// A Java object of its own whose listener callback raises the managed Handler, so an
        /// event-style subscriber can serve as a Java listener.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_InvalidationListenerImplementor")]
        internal sealed class IInvalidationListenerImplementor : global::Java.Lang.Object, IInvalidationListener
        {
            /// <summary>
            /// Passed as the sender argument every time Handler is raised.
            /// </summary>
            object sender;

            public IInvalidationListenerImplementor (object sender) : base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_InvalidationListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
            {
                // StartCreateInstance only allocated the Java object handed to the base as this
                // wrapper's handle; this runs its no-argument constructor on that handle.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                this.sender = sender;
            }

            public EventHandler Handler;

			public void OnTrackSelectionsInvalidated ()
            {
                // Reading Handler into a local once means an unsubscribe on another thread between
                // the null check and the call cannot leave a null delegate to invoke; with no
                // handler attached the callback does nothing.
                EventHandler __h = Handler;
                if (__h != null)
                    __h (sender, new EventArgs ());
            }
            
            /// <summary>
            /// True when no handler is attached to the implementor.
            /// </summary>
            internal static bool __IsEmpty (IInvalidationListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up on first use.
        /// </summary>
        static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/constructor[@name='TrackSelector' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TrackSelector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;


			// For a managed subclass, the Java instance is created from the subclass's own type,
			// so Java calls to the abstract methods reach the managed overrides; the object is
			// allocated first and its constructor runs on the stored handle.
			if (GetType () != typeof (TrackSelector)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected TrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass with a ref argument stores the class handle in java_class_handle on first use
        /// and returns that cached value afterwards; every method ID in this class is looked up
        /// against it.
        /// </summary>
        internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelector", ref java_class_handle);
			}
		}

        /// <summary>
        /// Tells the runtime which Java class this wrapper binds; TrackSelectorInvoker overrides
        /// only the managed type.
        /// </summary>
        protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
        protected override global::System.Type ThresholdType {
			get { return typeof (TrackSelector); }
		}
		
        static IntPtr id_init_Lcom_google_android_exoplayer2_trackselection_TrackSelector_InvalidationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelector.InvalidationListener']]"
		[global::Android.Runtime.Register ("init", "(Lcom/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener;)V", "")]
		public unsafe void Init (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListener listener)
		{
			// Zero means the ID has not been fetched yet, so the lookup happens once and later
			// calls reuse it.
			if (id_init_Lcom_google_android_exoplayer2_trackselection_TrackSelector_InvalidationListener_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_trackselection_TrackSelector_InvalidationListener_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener;)V");
			// A one-slot argument buffer on the stack; the listener goes to Java as its JNI
			// handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod  (Handle, id_init_Lcom_google_android_exoplayer2_trackselection_TrackSelector_InvalidationListener_, __args);
		}

		static IntPtr id_invalidate;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='invalidate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("invalidate", "()V", "")]
		protected void Invalidate ()
		{
			// Protected, so only subclasses can trigger it; the call runs the Java invalidate
			// method on this object.
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_invalidate);
		}

		static Delegate cb_onSelectionActivated_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSelectionActivated_Ljava_lang_Object_Handler ()
		{
			// Built once and kept in a static field so the wrapping delegate is not collected
			// while Java holds it.
			if (cb_onSelectionActivated_Ljava_lang_Object_ == null)
				cb_onSelectionActivated_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSelectionActivated_Ljava_lang_Object_);
			return cb_onSelectionActivated_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java: looks up the managed peer and wraps the argument without taking over
		/// either reference, then dispatches to the managed override.
		/// </summary>
		static void n_OnSelectionActivated_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionActivated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='onSelectionActivated' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onSelectionActivated", "(Ljava/lang/Object;)V", "GetOnSelectionActivated_Ljava_lang_Object_Handler")]
		public abstract void OnSelectionActivated (global::Java.Lang.Object p0);

		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
#pragma warning disable 0169
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler ()
		{
			if (cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == null)
				cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_);
			return cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
		}

		/// <summary>
		/// Converts the JNI arguments into a managed array and a TrackGroupArray wrapper, runs the
		/// managed SelectTracks, and returns its result to Java as a new local reference.
		/// </summary>
		static IntPtr n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0 = (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
			global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SelectTracks (p0, p1));
			// The managed array is a separate copy of the Java one, so any elements the override
			// replaced are written back into the Java array; a null array skips this step.
			if (p0 != null)
				JNIEnv.CopyArray<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='TrackSelector']/method[@name='selectTracks' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.RendererCapabilities[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
		[global::Android.Runtime.Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelectorResult;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler")]
		public abstract global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelectorResult SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1);
	}
}
