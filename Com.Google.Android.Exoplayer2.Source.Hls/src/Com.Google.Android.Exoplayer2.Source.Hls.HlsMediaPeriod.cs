/*
 * Lets C# code drive a Java HLS media period object held in Handle. Each member looks up its Java
 * method once, by name and JNI signature, and keeps the method ID in a static field. It then calls
 * that method on the Java instance. Construction either wraps a Java object that already exists or
 * creates a new one from eight arguments. C# keeps no state beyond the handle and the cached class
 * and method IDs, so results, exceptions and array contents cross the bridge on every call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is generated for this type, so
	/// the named Java class must already exist on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/HlsMediaPeriod", DoNotGenerateAcw=true)]
	public sealed class HlsMediaPeriod : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod, global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader, global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.IPlaylistEventListener {

		/// <summary>
		/// Holds the JNI class reference once it has been found; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below goes through this property, so they all share one class
		/// lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass fill it on the first access and
				// return the stored handle on later accesses instead of searching again.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/HlsMediaPeriod", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds, taken from the same
		/// cached class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass; because the class is sealed, this is also the runtime type
		/// of every instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HlsMediaPeriod); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		internal HlsMediaPeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI ID of the eight-argument Java constructor; it is filled during the first
		/// construction and reused by later ones.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_hls_HlsExtractorFactory_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_ILcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_Lcom_google_android_exoplayer2_upstream_Allocator_Lcom_google_android_exoplayer2_source_CompositeSequenceableLoaderFactory_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/constructor[@name='HlsMediaPeriod' and count(parameter)=8 and parameter[1][@type='com.google.android.exoplayer2.source.hls.HlsExtractorFactory'] and parameter[2][@type='com.google.android.exoplayer2.source.hls.playlist.HlsPlaylistTracker'] and parameter[3][@type='com.google.android.exoplayer2.source.hls.HlsDataSourceFactory'] and parameter[4][@type='int'] and parameter[5][@type='com.google.android.exoplayer2.source.MediaSourceEventListener.EventDispatcher'] and parameter[6][@type='com.google.android.exoplayer2.upstream.Allocator'] and parameter[7][@type='com.google.android.exoplayer2.source.CompositeSequenceableLoaderFactory'] and parameter[8][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/source/hls/HlsExtractorFactory;Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;ILcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;Lcom/google/android/exoplayer2/upstream/Allocator;Lcom/google/android/exoplayer2/source/CompositeSequenceableLoaderFactory;Z)V", "")]
		public unsafe HlsMediaPeriod (global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsExtractorFactory extractorFactory, global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker playlistTracker, global::Com.Google.Android.Exoplayer2.Source.Hls.IHlsDataSourceFactory dataSourceFactory, int minLoadableRetryCount, global::Com.Google.Android.Exoplayer2.Source.MediaSourceEventListenerEventDispatcher eventDispatcher, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator allocator, global::Com.Google.Android.Exoplayer2.Source.ICompositeSequenceableLoaderFactory compositeSequenceableLoaderFactory, bool allowChunklessPreparation)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle, so a non-zero Handle here means a Java object
			// is already bound to this wrapper, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/android/exoplayer2/source/hls/HlsExtractorFactory;Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;ILcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;Lcom/google/android/exoplayer2/upstream/Allocator;Lcom/google/android/exoplayer2/source/CompositeSequenceableLoaderFactory;Z)V";
			// Eight stack slots, one per descriptor parameter; they only need to live for this
			// call, because the Java constructor runs before the constructor returns.
			JValue* __args = stackalloc JValue [8];
			// Slot i must match parameter i of the descriptor, so reordering these assignments
			// would pass values to the wrong Java parameters; object arguments go in as their Java
			// references.
			__args [0] = new JValue (extractorFactory);
			__args [1] = new JValue (playlistTracker);
			__args [2] = new JValue (dataSourceFactory);
			__args [3] = new JValue (minLoadableRetryCount);
			__args [4] = new JValue (eventDispatcher);
			__args [5] = new JValue (allocator);
			__args [6] = new JValue (compositeSequenceableLoaderFactory);
			// The bool goes in as a JNI boolean in slot 7, matching the trailing Z.
			__args [7] = new JValue (allowChunklessPreparation);
			if (GetType () != typeof (HlsMediaPeriod)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			// Resolves the constructor ID once per process, under the JNI name <init> with the
			// same descriptor as __id.
			if (id_ctor_Lcom_google_android_exoplayer2_source_hls_HlsExtractorFactory_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_ILcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_Lcom_google_android_exoplayer2_upstream_Allocator_Lcom_google_android_exoplayer2_source_CompositeSequenceableLoaderFactory_Z == IntPtr.Zero)
				id_ctor_Lcom_google_android_exoplayer2_source_hls_HlsExtractorFactory_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_ILcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_Lcom_google_android_exoplayer2_upstream_Allocator_Lcom_google_android_exoplayer2_source_CompositeSequenceableLoaderFactory_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/source/hls/HlsExtractorFactory;Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;ILcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;Lcom/google/android/exoplayer2/upstream/Allocator;Lcom/google/android/exoplayer2/source/CompositeSequenceableLoaderFactory;Z)V");
			// Creation has two steps. First, StartCreateInstance allocates the Java object, and
			// SetHandle binds it with TransferLocalRef, so this wrapper takes over that local
			// reference.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_source_hls_HlsExtractorFactory_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_ILcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_Lcom_google_android_exoplayer2_upstream_Allocator_Lcom_google_android_exoplayer2_source_CompositeSequenceableLoaderFactory_Z, __args),
			                    JniHandleOwnership.TransferLocalRef);
			// Second, FinishCreateInstance runs the Java constructor on the allocated object with
			// the eight arguments.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_source_hls_HlsExtractorFactory_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_ILcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_Lcom_google_android_exoplayer2_upstream_Allocator_Lcom_google_android_exoplayer2_source_CompositeSequenceableLoaderFactory_Z, __args);
		}

		/// <summary>
		/// Cached ID for getBufferedPositionUs, looked up on the first read of the property.
		/// </summary>
		static IntPtr id_getBufferedPositionUs;
		/// <summary>
		/// Nothing is stored in C#: each read crosses into Java, so it always returns the Java
		/// object's current value.
		/// </summary>
		public unsafe long BufferedPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='getBufferedPositionUs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler")]
			get {
				// IntPtr.Zero means the ID has not been looked up yet; the same check-then-cache
				// step opens every member below.
				if (id_getBufferedPositionUs == IntPtr.Zero)
					id_getBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				// The ()J descriptor means no arguments and a Java long result, which maps
				// directly to a 64-bit C# long.
				return JNIEnv.CallLongMethod (Handle, id_getBufferedPositionUs);
			}
		}

		static IntPtr id_getNextLoadPositionUs;
		/// <summary>
		/// Read from Java on every access, like BufferedPositionUs, through the cached ID below.
		/// </summary>
		public unsafe long NextLoadPositionUs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='getNextLoadPositionUs' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler")]
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getNextLoadPositionUs);
			}
		}

		static IntPtr id_getTrackGroups;
		/// <summary>
		/// Returns a new wrapper for the Java TrackGroupArray on each read, with no C#-side cache.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray TrackGroups {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='getTrackGroups' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetTrackGroupsHandler")]
			get {
				if (id_getTrackGroups == IntPtr.Zero)
					id_getTrackGroups = JNIEnv.GetMethodID (class_ref, "getTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
				// GetObject wraps the returned local reference, and TransferLocalRef hands that
				// reference to the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod (Handle, id_getTrackGroups), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for continueLoading, which takes one long and returns a boolean.
		/// </summary>
		static IntPtr id_continueLoading_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='continueLoading' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("continueLoading", "(J)Z", "")]
		public unsafe bool ContinueLoading (long positionUs)
		{
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			// One stack slot for the single long parameter in the (J)Z descriptor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			// The Java boolean result is returned to the caller as a C# bool.
			return JNIEnv.CallBooleanMethod  (Handle, id_continueLoading_J, __args);
		}

		/// <summary>
		/// Cached ID for discardBuffer, which takes a long and a boolean.
		/// </summary>
		static IntPtr id_discardBuffer_JZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='discardBuffer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("discardBuffer", "(JZ)V", "")]
		public unsafe void DiscardBuffer (long positionUs, bool toKeyframe)
		{
			if (id_discardBuffer_JZ == IntPtr.Zero)
				id_discardBuffer_JZ = JNIEnv.GetMethodID (class_ref, "discardBuffer", "(JZ)V");
			// Slot 0 takes positionUs (J) and slot 1 takes toKeyframe (Z), in the order of the
			// (JZ)V descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			__args [1] = new JValue (toKeyframe);
			JNIEnv.CallVoidMethod  (Handle, id_discardBuffer_JZ, __args);
		}

		/// <summary>
		/// Cached ID for getAdjustedSeekPositionUs, which takes a long and a SeekParameters object.
		/// </summary>
		static IntPtr id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='getAdjustedSeekPositionUs' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.google.android.exoplayer2.SeekParameters']]"
		[global::Android.Runtime.Register ("getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J", "")]
		public unsafe long GetAdjustedSeekPositionUs (long positionUs, global::Com.Google.Android.Exoplayer2.SeekParameters seekParameters)
		{
			if (id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_ == IntPtr.Zero)
				id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_ = JNIEnv.GetMethodID (class_ref, "getAdjustedSeekPositionUs", "(JLcom/google/android/exoplayer2/SeekParameters;)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (positionUs);
			// seekParameters goes in as its Java reference in slot 1, after the long, as the
			// descriptor requires.
			__args [1] = new JValue (seekParameters);
			// The Java long result is returned unchanged.
			long __ret = JNIEnv.CallLongMethod  (Handle, id_getAdjustedSeekPositionUs_JLcom_google_android_exoplayer2_SeekParameters_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the no-argument maybeThrowPrepareError.
		/// </summary>
		static IntPtr id_maybeThrowPrepareError;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='maybeThrowPrepareError' and count(parameter)=0]"
		[global::Android.Runtime.Register ("maybeThrowPrepareError", "()V", "")]
		public void MaybeThrowPrepareError ()
		{
			if (id_maybeThrowPrepareError == IntPtr.Zero)
				id_maybeThrowPrepareError = JNIEnv.GetMethodID (class_ref, "maybeThrowPrepareError", "()V");
			// This call has no result of its own; a Java exception thrown by the method reaches
			// the C# caller as a managed exception from this call.
			JNIEnv.CallVoidMethod (Handle, id_maybeThrowPrepareError);
		}

		/// <summary>
		/// This member and the next two implement the playlist tracker listener interface named in
		/// the class declaration; each passes its arguments on to the Java method of the same name.
		/// </summary>
		static IntPtr id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='onPlaylistBlacklisted' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("onPlaylistBlacklisted", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;J)V", "")]
		public unsafe void OnPlaylistBlacklisted (global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl url, long blacklistMs)
		{
			if (id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J == IntPtr.Zero)
				id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J = JNIEnv.GetMethodID (class_ref, "onPlaylistBlacklisted", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;J)V");
			// url goes in slot 0 as its Java reference and blacklistMs goes in slot 1 as a long,
			// matching the (…HlsUrl;J)V descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (url);
			__args [1] = new JValue (blacklistMs);
			JNIEnv.CallVoidMethod  (Handle, id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J, __args);
		}

		/// <summary>
		/// Cached ID for onPlaylistChanged, which takes no arguments, so the call below needs no
		/// argument array.
		/// </summary>
		static IntPtr id_onPlaylistChanged;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='onPlaylistChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPlaylistChanged", "()V", "")]
		public void OnPlaylistChanged ()
		{
			if (id_onPlaylistChanged == IntPtr.Zero)
				id_onPlaylistChanged = JNIEnv.GetMethodID (class_ref, "onPlaylistChanged", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPlaylistChanged);
		}

		/// <summary>
		/// Cached ID for onPlaylistRefreshRequired, which takes a single HlsUrl.
		/// </summary>
		static IntPtr id_onPlaylistRefreshRequired_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='onPlaylistRefreshRequired' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl']]"
		[global::Android.Runtime.Register ("onPlaylistRefreshRequired", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V", "")]
		public unsafe void OnPlaylistRefreshRequired (global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl url)
		{
			if (id_onPlaylistRefreshRequired_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ == IntPtr.Zero)
				id_onPlaylistRefreshRequired_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ = JNIEnv.GetMethodID (class_ref, "onPlaylistRefreshRequired", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (url);
			// Void call with url passed as a Java reference in the only slot.
			JNIEnv.CallVoidMethod  (Handle, id_onPlaylistRefreshRequired_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_, __args);
		}

		/// <summary>
		/// Cached ID for the no-argument onPrepared.
		/// </summary>
		static IntPtr id_onPrepared;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='onPrepared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPrepared", "()V", "")]
		public void OnPrepared ()
		{
			if (id_onPrepared == IntPtr.Zero)
				id_onPrepared = JNIEnv.GetMethodID (class_ref, "onPrepared", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPrepared);
		}

		/// <summary>
		/// Cached ID for prepare, which takes a MediaPeriod.Callback and a long.
		/// </summary>
		static IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='prepare' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.MediaPeriod.Callback'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;J)V", "")]
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback callback, long positionUs)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaPeriod$Callback;J)V");
			JValue* __args = stackalloc JValue [2];
			// The callback is passed by its Java handle, so the object implementing
			// IMediaPeriodCallback has to be a Java peer with a valid Handle.
			__args [0] = new JValue (callback);
			__args [1] = new JValue (positionUs);
			JNIEnv.CallVoidMethod  (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaPeriod_Callback_J, __args);
		}

		/// <summary>
		/// Cached ID for readDiscontinuity, a no-argument call returning a long.
		/// </summary>
		static IntPtr id_readDiscontinuity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='readDiscontinuity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readDiscontinuity", "()J", "")]
		public long ReadDiscontinuity ()
		{
			if (id_readDiscontinuity == IntPtr.Zero)
				id_readDiscontinuity = JNIEnv.GetMethodID (class_ref, "readDiscontinuity", "()J");
			// The long comes straight back from Java with no conversion or check on the C# side.
			return JNIEnv.CallLongMethod (Handle, id_readDiscontinuity);
		}

		/// <summary>
		/// Cached ID for reevaluateBuffer, which takes one long and returns nothing.
		/// </summary>
		static IntPtr id_reevaluateBuffer_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='reevaluateBuffer' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("reevaluateBuffer", "(J)V", "")]
		public unsafe void ReevaluateBuffer (long positionUs)
		{
			if (id_reevaluateBuffer_J == IntPtr.Zero)
				id_reevaluateBuffer_J = JNIEnv.GetMethodID (class_ref, "reevaluateBuffer", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			JNIEnv.CallVoidMethod  (Handle, id_reevaluateBuffer_J, __args);
		}

		/// <summary>
		/// Cached ID for the no-argument release.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			// Release only calls the Java method; this wrapper keeps its Handle and is not
			// disposed here, so disposing the wrapper is left to its owner.
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Cached ID for seekToUs; the (J)J descriptor takes one long and returns one long.
		/// </summary>
		static IntPtr id_seekToUs_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='seekToUs' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("seekToUs", "(J)J", "")]
		public unsafe long SeekToUs (long positionUs)
		{
			if (id_seekToUs_J == IntPtr.Zero)
				id_seekToUs_J = JNIEnv.GetMethodID (class_ref, "seekToUs", "(J)J");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (positionUs);
			// Returns the position the Java method reports, passed back unchanged.
			return JNIEnv.CallLongMethod  (Handle, id_seekToUs_J, __args);
		}

		/// <summary>
		/// Cached ID for selectTracks, which takes four arrays and a long and returns a long.
		/// </summary>
		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls']/class[@name='HlsMediaPeriod']/method[@name='selectTracks' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelection[]'] and parameter[2][@type='boolean[]'] and parameter[3][@type='com.google.android.exoplayer2.source.SampleStream[]'] and parameter[4][@type='boolean[]'] and parameter[5][@type='long']]"
		[global::Android.Runtime.Register ("selectTracks", "([Lcom/google/android/exoplayer2/trackselection/TrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J", "")]
		public unsafe long SelectTracks (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] selections, bool[] mayRetainStreamFlags, global::Com.Google.Android.Exoplayer2.Source.ISampleStream[] streams, bool[] streamResetFlags, long positionUs)
		{
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/trackselection/TrackSelection;[Z[Lcom/google/android/exoplayer2/source/SampleStream;[ZJ)J");
			// Each managed array is copied into a new Java array held as a local reference, in
			// descriptor order: TrackSelection[], boolean[], SampleStream[], boolean[].
			IntPtr native_selections = JNIEnv.NewArray (selections);
			IntPtr native_mayRetainStreamFlags = JNIEnv.NewArray (mayRetainStreamFlags);
			IntPtr native_streams = JNIEnv.NewArray (streams);
			IntPtr native_streamResetFlags = JNIEnv.NewArray (streamResetFlags);
			// The try makes sure the copy-back and reference cleanup in the finally block run even
			// if the Java call throws.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_selections);
				__args [1] = new JValue (native_mayRetainStreamFlags);
				__args [2] = new JValue (native_streams);
				__args [3] = new JValue (native_streamResetFlags);
				__args [4] = new JValue (positionUs);
				// __ret is read before the finally block runs, so copying the arrays back cannot
				// change the returned value.
				long __ret = JNIEnv.CallLongMethod  (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_trackselection_TrackSelection_arrayZarrayLcom_google_android_exoplayer2_source_SampleStream_arrayZJ, __args);
				return __ret;
			} finally {
				// An array passed as null has no managed array to copy into, so both its copy-back
				// and its reference deletion are skipped.
				if (selections != null) {
					// Copies the Java array's contents back into the caller's array, so any
					// element changed on the Java side is visible in C# afterwards.
					JNIEnv.CopyArray (native_selections, selections);
					// The local reference is deleted only after CopyArray, because the copy reads
					// from it.
					JNIEnv.DeleteLocalRef (native_selections);
				}
				// Flag values in mayRetainStreamFlags are copied back the same way before its
				// reference is freed.
				if (mayRetainStreamFlags != null) {
					JNIEnv.CopyArray (native_mayRetainStreamFlags, mayRetainStreamFlags);
					JNIEnv.DeleteLocalRef (native_mayRetainStreamFlags);
				}
				if (streams != null) {
					// For example, if the Java side stores a new stream in element 1 of the Java
					// array, streams[1] refers to that stream once this copy finishes.
					JNIEnv.CopyArray (native_streams, streams);
					JNIEnv.DeleteLocalRef (native_streams);
				}
				if (streamResetFlags != null) {
					// Flags that Java set in the boolean array come back into streamResetFlags;
					// for example, element 0 set to true by Java reads true here.
					JNIEnv.CopyArray (native_streamResetFlags, streamResetFlags);
					JNIEnv.DeleteLocalRef (native_streamResetFlags);
				}
			}
		}

	}
}
