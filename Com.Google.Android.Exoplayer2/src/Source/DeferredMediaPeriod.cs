/*
 * Exposes a Java media period class to .NET through JNI. Each property and method resolves its
 * Java method or field ID on first use and caches it in a static field. It then forwards the call
 * against this object's Java handle, with the arguments packed into a stack-allocated JValue array
 * in the order of the Java signature. The class also implements the period-callback and
 * loader-callback interfaces, so OnPrepared and OnContinueLoadingRequested can be handed to other
 * periods as callbacks. The PrepareError event turns the Java listener interface into a .NET
 * event: it registers a Java-visible implementor on the first handler and clears the listener when
 * the last handler is removed.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	/// <summary>
	/// <para>MediaPeriod implementation to defer preparation until sufficient information about the source is available to prepare each of its periods. After preparation finished, all kind of method calls are delegated to the wrapped <see cref="T:Com.Google.Android.Exoplayer2.Source.IMediaPeriod" />.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/source/DeferredMediaPeriod
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/DeferredMediaPeriod", DoNotGenerateAcw=true)]
	public sealed class DeferredMediaPeriod : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod, global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback, global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback {
		/// <summary>
		/// Reads and writes the Java field directly, not through a getter method. The getter and
		/// the setter share one cached field ID in mediaSource_jfieldId, so whichever runs first
		/// resolves it for both.
		/// </summary>
		[global::Android.Runtime.Register ("mediaSource")]
		public global::Com.Google.Android.Exoplayer2.Source.IMediaSource MediaSource {
			get {
				// A zero ID means the field has not been looked up yet. The lookup is by name and
				// the JNI type signature of MediaSource, so the signature must match the Java
				// field's declared type exactly.
				if (mediaSource_jfieldId == IntPtr.Zero) {
					mediaSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaSource", "Lcom/google/android/exoplayer2/source/MediaSource;");
				}
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mediaSource_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to the
				// returned wrapper, so the caller does not delete it separately.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (mediaSource_jfieldId == IntPtr.Zero) {
					mediaSource_jfieldId = JNIEnv.GetFieldID (class_ref, "mediaSource", "Lcom/google/android/exoplayer2/source/MediaSource;");
				}
				// The managed value is turned into a local JNI reference only for the duration of
				// SetField.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mediaSource_jfieldId, __ret);
				} finally {
					// The local reference is deleted in finally, so it is released even if
					// SetField throws and the local reference table does not grow with repeated
					// sets.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, so the class is looked up once and
				// the cached handle is returned on later accesses.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/DeferredMediaPeriod", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the runtime base which Java class and managed type this wrapper stands for; both
		/// point at DeferredMediaPeriod itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DeferredMediaPeriod); }
		}

		/// <summary>
		/// Used when a Java instance already exists and only needs a managed wrapper; transfer
		/// states whether the wrapper takes over the given reference.
		/// </summary>
		internal DeferredMediaPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID for the three-argument Java constructor, resolved on first
		/// construction.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_upstream_Allocator_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)V", "")]
		public unsafe DeferredMediaPeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource, global::Com.Google.Android.Exoplayer2.Source.MediaSourceMediaPeriodId id, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			unsafe {
				// Three object references are passed, and their order (media source, period id,
				// allocator) must match the constructor signature string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (mediaSource);
				__args [1] = new JValue (id);
				__args [2] = new JValue (allocator);
				if (GetType () != typeof (DeferredMediaPeriod)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)V", __args);
					return;
				}

				// The "<init>" lookup is done once and reused by every later construction.
				if (id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_upstream_Allocator_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_upstream_Allocator_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/source/MediaSource;Lcom/google/android/exoplayer2/source/MediaSource$MediaPeriodId;Lcom/google/android/exoplayer2/upstream/Allocator;)V");
				// Creation is split into StartCreateInstance and FinishCreateInstance so the new
				// handle is bound to this wrapper through SetHandle before the Java constructor
				// runs with the arguments.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_upstream_Allocator_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_Lcom_google_android_exoplayer2_source_MediaSource_MediaPeriodId_Lcom_google_android_exoplayer2_upstream_Allocator_, __args);
			}
		}

		static IntPtr mediaSource_jfieldId;

		static IntPtr id_getBufferedPositionUs;
		/// <summary>
		/// Each read makes a fresh JNI call to the Java getter, so the value reflects the Java
		/// object's current state; "()J" means no arguments and a long result.
		/// </summary>
		public long BufferedPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='getBufferedPositionUs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler")]
			get {
				if (id_getBufferedPositionUs == IntPtr.Zero)
					id_getBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getBufferedPositionUs);
			}
		}

		static IntPtr id_getNextLoadPositionUs;
		/// <summary>
		/// Same lazy-ID pattern as BufferedPositionUs: every read calls the Java getter anew and
		/// returns its long result unchanged.
		/// </summary>
		public long NextLoadPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='getNextLoadPositionUs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler")]
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getNextLoadPositionUs);
			}
		}

		static IntPtr id_getTrackGroups;
		/// <summary>
		/// Each read wraps the returned Java object; TransferLocalRef gives the local reference to
		/// that wrapper.
		/// </summary>
		public global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray TrackGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='getTrackGroups' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetTrackGroupsHandler")]
			get {
				if (id_getTrackGroups == IntPtr.Zero)
					id_getTrackGroups = JNIEnv.GetMethodID (class_ref, "getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod (Handle, id_getTrackGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_continueLoading_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='continueLoading' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("continueLoading", "(J)Z", "")]
		public unsafe bool ContinueLoading (long positionUs)
		{
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_continueLoading_J, __args);
			return __rm;
		}


		static IntPtr id_createPeriod;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='createPeriod' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createPeriod", "()V", "")]
		public void CreatePeriod ()
		{
			if (id_createPeriod == IntPtr.Zero)
				id_createPeriod = JNIEnv.GetMethodID (class_ref, "createPeriod", "()V");
			JNIEnv.CallVoidMethod (Handle, id_createPeriod);
		}


		static IntPtr id_discardBuffer_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='discardBuffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("discardBuffer", "(JZ)V", "")]
		public unsafe void DiscardBuffer (long positionUs, bool toKeyframe)
		{
			if (id_discardBuffer_JZ == IntPtr.Zero)
				id_discardBuffer_JZ = JNIEnv.GetMethodID (class_ref, "discardBuffer", "(JZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			__args [1] = new JValue (toKeyframe);
			JNIEnv.CallVoidMethod (Handle, id_discardBuffer_JZ, __args);
		}


		static IntPtr id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='getAdjustedSeekPositionUs' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.google.android.exoplayer2.SeekParameters']]"
		[global::Android.Runtime.Register ("getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J", "")]
		public unsafe long GetAdjustedSeekPositionUs (long positionUs, global::Com.Google.Android.Exoplayer2.SeekParameters seekParameters)
		{
			if (id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_ == IntPtr.Zero)
				id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_ = JNIEnv.GetMethodID (class_ref, "getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			__args [1] = new JValue (seekParameters);
			long __rm = JNIEnv.CallLongMethod (Handle, id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_, __args);
			return __rm;
		}


		static IntPtr id_maybeThrowPrepareError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='maybeThrowPrepareError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maybeThrowPrepareError", "()V", "")]
		public void MaybeThrowPrepareError ()
		{
			if (id_maybeThrowPrepareError == IntPtr.Zero)
				id_maybeThrowPrepareError = JNIEnv.GetMethodID (class_ref, "maybeThrowPrepareError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_maybeThrowPrepareError);
		}


		static IntPtr id_onContinueLoadingRequested_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='onContinueLoadingRequested' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onContinueLoadingRequested", "(Ljava/lang/Object;)V", "")]
		public unsafe void OnContinueLoadingRequested (global::Java.Lang.Object source)
		{
			if (id_onContinueLoadingRequested_Ljava_lang_Object_ == IntPtr.Zero)
				id_onContinueLoadingRequested_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onContinueLoadingRequested", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (source);
			JNIEnv.CallVoidMethod (Handle, id_onContinueLoadingRequested_Ljava_lang_Object_, __args);
		}


		static IntPtr id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='onPrepared' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.MediaPeriod']]"
		[global::Android.Runtime.Register ("onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod mediaPeriod)
		{
			if (id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaPeriod);
			JNIEnv.CallVoidMethod (Handle, id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
		}


		static IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='prepare' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.MediaPeriod.Callback'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;J)V", "")]
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback, long preparePositionUs)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (callback);
			__args [1] = new JValue (preparePositionUs);
			JNIEnv.CallVoidMethod (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J, __args);
		}


		static IntPtr id_readDiscontinuity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='readDiscontinuity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readDiscontinuity", "()J", "")]
		public long ReadDiscontinuity ()
		{
			if (id_readDiscontinuity == IntPtr.Zero)
				id_readDiscontinuity = JNIEnv.GetMethodID (class_ref, "readDiscontinuity", "()J");
			return JNIEnv.CallLongMethod (Handle, id_readDiscontinuity);
		}


		static IntPtr id_reevaluateBuffer_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='reevaluateBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("reevaluateBuffer", "(J)V", "")]
		public unsafe void ReevaluateBuffer (long positionUs)
		{
			if (id_reevaluateBuffer_J == IntPtr.Zero)
				id_reevaluateBuffer_J = JNIEnv.GetMethodID (class_ref, "reevaluateBuffer", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			JNIEnv.CallVoidMethod (Handle, id_reevaluateBuffer_J, __args);
		}


		static IntPtr id_releasePeriod;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='releasePeriod' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releasePeriod", "()V", "")]
		public void ReleasePeriod ()
		{
			if (id_releasePeriod == IntPtr.Zero)
				id_releasePeriod = JNIEnv.GetMethodID (class_ref, "releasePeriod", "()V");
			JNIEnv.CallVoidMethod (Handle, id_releasePeriod);
		}


		static IntPtr id_seekToUs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='seekToUs' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("seekToUs", "(J)J", "")]
		public unsafe long SeekToUs (long positionUs)
		{
			if (id_seekToUs_J == IntPtr.Zero)
				id_seekToUs_J = JNIEnv.GetMethodID (class_ref, "seekToUs", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			long __rm = JNIEnv.CallLongMethod (Handle, id_seekToUs_J, __args);
			return __rm;
		}


		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='selectTracks' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelection[]'] and parameter[2][@type='boolean[]'] and parameter[3][@type='com.google.android.exoplayer2.source.SampleStream[]'] and parameter[4][@type='boolean[]'] and parameter[5][@type='long']]"
		[global::Android.Runtime.Register ("selectTracks", "([Lcom/google/android/exoplayer2/trackselection/TrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J", "")]
		public unsafe long SelectTracks (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] selections, bool[] mayRetainStreamFlags, global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams, bool[] streamResetFlags, long positionUs)
		{
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/trackselection/TrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J");
			// Each managed array is copied into a new Java array before the call, so Java works on
			// copies and not on the managed arrays themselves.
			IntPtr native_selections = JNIEnv.NewArray (selections);
			IntPtr native_mayRetainStreamFlags = JNIEnv.NewArray (mayRetainStreamFlags);
			IntPtr native_streams = JNIEnv.NewArray (streams);
			IntPtr native_streamResetFlags = JNIEnv.NewArray (streamResetFlags);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_selections);
				__args [1] = new JValue (native_mayRetainStreamFlags);
				__args [2] = new JValue (native_streams);
				__args [3] = new JValue (native_streamResetFlags);
				__args [4] = new JValue (positionUs);
				// The result is read before the finally block runs, so the copy-back below cannot
				// change the returned value.
				long __rm = JNIEnv.CallLongMethod (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ, __args);
				return __rm;
			} finally {
				// In finally, each non-null Java array is copied back into its managed array and
				// its local reference deleted. Writes Java makes into these arrays, for example
				// new stream objects or set reset flags, become visible to the caller. This
				// happens even if the call throws.
				if (selections != null) {
					JNIEnv.CopyArray (native_selections, selections);
					JNIEnv.DeleteLocalRef (native_selections);
				}
				if (mayRetainStreamFlags != null) {
					JNIEnv.CopyArray (native_mayRetainStreamFlags, mayRetainStreamFlags);
					JNIEnv.DeleteLocalRef (native_mayRetainStreamFlags);
				}
				if (streams != null) {
					// For example, with a two-element streams array where Java fills slot 1, after
					// this copy the managed streams[1] holds a wrapper for that Java stream.
					JNIEnv.CopyArray (native_streams, streams);
					JNIEnv.DeleteLocalRef (native_streams);
				}
				if (streamResetFlags != null) {
					JNIEnv.CopyArray (native_streamResetFlags, streamResetFlags);
					JNIEnv.DeleteLocalRef (native_streamResetFlags);
				}
			}
		}


		static IntPtr id_setPrepareErrorListener_Lcom_google_android_exoplayer2_source_DeferredMediaPeriod_PrepareErrorListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/method[@name='setPrepareErrorListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.DeferredMediaPeriod.PrepareErrorListener']]"
		[global::Android.Runtime.Register ("setPrepareErrorListener", "(Lcom/google/android/exoplayer2/source/DeferredMediaPeriod$PrepareErrorListener;)V", "")]
		public unsafe void SetPrepareErrorListener (global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListener listener)
		{
			if (id_setPrepareErrorListener_Lcom_google_android_exoplayer2_source_DeferredMediaPeriod_PrepareErrorListener_ == IntPtr.Zero)
				id_setPrepareErrorListener_Lcom_google_android_exoplayer2_source_DeferredMediaPeriod_PrepareErrorListener_ = JNIEnv.GetMethodID (class_ref, "setPrepareErrorListener", "(Lcom/google/android/exoplayer2/source/DeferredMediaPeriod$PrepareErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_setPrepareErrorListener_Lcom_google_android_exoplayer2_source_DeferredMediaPeriod_PrepareErrorListener_, __args);
		}

		// event
		WeakReference weak_implementor_SetPrepareErrorListener;

		public event global::System.EventHandler<PrepareErrorEventArgs> PrepareError {
			add {
				// If no live implementor is held, EventHelper creates one through
				// __CreateIPrepareErrorListenerImplementor, registers it through
				// SetPrepareErrorListener and stores it in the weak reference. In every case it
				// then appends the handler to the implementor's Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListener, global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListenerImplementor>(
						ref weak_implementor_SetPrepareErrorListener,
						__CreateIPrepareErrorListenerImplementor,
						SetPrepareErrorListener,
						__h => __h.Handler += value);
			}
			remove {
				// Removes the handler from the implementor. When __IsEmpty reports no handlers
				// left, the listener is cleared on the Java side by passing null, so Java stops
				// calling an implementor that has nothing to raise.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListener, global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListenerImplementor>(
						ref weak_implementor_SetPrepareErrorListener,
						global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListenerImplementor.__IsEmpty,
						__v => SetPrepareErrorListener (null),
						__h => __h.Handler -= value);
			}
		}

		global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListenerImplementor __CreateIPrepareErrorListenerImplementor ()
		{
			// Passes this period as the sender, so every PrepareError handler receives this
			// DeferredMediaPeriod as its sender argument.
			return new global::Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/DeferredMediaPeriod$PrepareErrorListener", DoNotGenerateAcw=true)]
		internal class IPrepareErrorListenerInvoker : global::Java.Lang.Object, IPrepareErrorListener {
			/// <summary>
			/// A per-instance global reference to the wrapped object's actual Java class; method
			/// IDs are resolved against it and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			public static new IPrepareErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Delegates to the shared object lookup, typed as the listener interface.
				return global::Java.Lang.Object.GetObject<IPrepareErrorListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. A handle whose object does
				// not implement the listener interface is rejected with an InvalidCastException
				// that names its actual class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.DeferredMediaPeriod.PrepareErrorListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is deleted only while non-zero and then zeroed, so a second
				// Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPrepareErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is promoted to a global one so
				// it stays valid beyond the current JNI frame; the local is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPrepareError_Ljava_io_IOException_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the native-callable delegate once and caches it.
			/// JNINativeWrapper.CreateDelegate wraps the static handler so it can be bound as the
			/// implementation of the Java method.
			/// </summary>
			static Delegate GetOnPrepareError_Ljava_io_IOException_Handler ()
			{
				if (cb_onPrepareError_Ljava_io_IOException_ == null)
					cb_onPrepareError_Ljava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Delegate) new Action<IntPtr, IntPtr, IntPtr> (n_OnPrepareError_Ljava_io_IOException_));
				return cb_onPrepareError_Ljava_io_IOException_;
			}

			/// <summary>
			/// Entry point when Java invokes onPrepareError on a managed implementation. Both
			/// handles are wrapped with DoNotTransfer because the references belong to the JNI
			/// call; the call is then forwarded to the managed object.
			/// </summary>
			static void n_OnPrepareError_Ljava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DeferredMediaPeriod.IPrepareErrorListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod.IPrepareErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.IO.IOException p0 = global::Java.Lang.Object.GetObject<Java.IO.IOException> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrepareError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Unlike the static IDs of the outer class, this ID is an instance field, because it
			/// is resolved against this instance's own class_ref.
			/// </summary>
			IntPtr id_onPrepareError_Ljava_io_IOException_;
			public unsafe void OnPrepareError (Java.IO.IOException p0)
			{
				// The ID is looked up on the first call through this invoker and reused for later
				// calls on the same instance.
				if (id_onPrepareError_Ljava_io_IOException_ == IntPtr.Zero)
					id_onPrepareError_Ljava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onPrepareError", "(Ljava/io/IOException;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPrepareError_Ljava_io_IOException_, __args);
			}

			/// <summary>
			/// The interface class, resolved once when the type is initialized; Validate uses it
			/// for the instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/DeferredMediaPeriod$PrepareErrorListener");

			protected override IntPtr ThresholdClass {
				// Reports the wrapped object's concrete class, not the interface, as this
				// wrapper's threshold class.
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPrepareErrorListenerInvoker); }
			}

		}

		/// <summary>
		/// Carries the exception passed to onPrepareError; P0 returns it unchanged.
		/// </summary>
		public class PrepareErrorEventArgs : global::System.EventArgs
		{

			public PrepareErrorEventArgs (Java.IO.IOException p0)
			{
				this.p0 = p0;
			}
			Java.IO.IOException p0;
			public Java.IO.IOException P0 {
				get { return p0; }
			}
		}

		[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/source/DeferredMediaPeriod_PrepareErrorListenerImplementor")]
		internal sealed class IPrepareErrorListenerImplementor : global::Java.Lang.Object, IPrepareErrorListener {
			object sender;

			/// <summary>
			/// Creates a Java instance of the registered implementor class through its no-argument
			/// constructor, using the same start-and-finish creation sequence as the outer
			/// constructor.
			/// </summary>
			public IPrepareErrorListenerImplementor (object sender) : base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/source/DeferredMediaPeriod_PrepareErrorListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
			{
				JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<PrepareErrorEventArgs> Handler;
			public void OnPrepareError (Java.IO.IOException p0)
			{
				// Handler is copied into a local first, so a removal between the null check and
				// the invocation cannot lead to invoking null. With no handlers the error is
				// ignored.
				global::System.EventHandler<PrepareErrorEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new PrepareErrorEventArgs(p0));
			}

			internal static bool __IsEmpty (IPrepareErrorListenerImplementor value)
			{
				// The removal path uses this to decide when the Java listener should be cleared;
				// it is true once every handler has been removed.
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/interface[@name='DeferredMediaPeriod.PrepareErrorListener']"
		[Register ("com/google/android/exoplayer2/source/DeferredMediaPeriod$PrepareErrorListener", "", "Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod/IPrepareErrorListenerInvoker")]
		public interface IPrepareErrorListener : global::Android.Runtime.IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='DeferredMediaPeriod']/interface[@name='DeferredMediaPeriod.PrepareErrorListener']/method[@name='onPrepareError' and count(parameter)=1 and parameter[1][@type='java.io.IOException']]"
			[Register ("onPrepareError", "(Ljava/io/IOException;)V", "GetOnPrepareError_Ljava_io_IOException_Handler:Com.Google.Android.Exoplayer2.Source.DeferredMediaPeriod/IPrepareErrorListenerInvoker, Amazon.Exoplayer.Core")]
			void OnPrepareError (Java.IO.IOException p0);

		}
		
	}
}
