/*
 * Exposes a Java HLS playlist tracker object to .NET through JNI, together with its nested
 * listener interfaces, exception types and event adapters. Each call on HlsPlaylistTracker looks
 * up a JNI method ID on first use, caches it in a static field, packs the arguments into a JValue
 * array in the order of the Java signature, and invokes the method on the wrapped Java object's
 * Handle. The invoker classes go the other way: they wrap a Java object that implements a listener
 * interface so .NET can call it, and supply static callbacks through which Java calls into a .NET
 * implementation. The implementor classes are Java-visible listener objects that turn each Java
 * callback into a .NET EventHandler invocation, passing along the sender they were created with.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker']"
	[Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker", DoNotGenerateAcw = true)]
	public sealed class HlsPlaylistTracker : global::Java.Lang.Object, Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback
	{
		/// <summary>
		/// Holds the JNI class reference once resolved; class_ref fills it on first access and
		/// returns the cached value afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class goes through this property, so the Java class is
		/// resolved the first time any member is used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class of this binding to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the .NET type that pairs with ThresholdClass, so the base can tell this binding
		/// apart from a derived .NET type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (HlsPlaylistTracker); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer tells the base whether the wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		internal HlsPlaylistTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID for the six-argument Java constructor, filled on the first
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_ILcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PrimaryPlaylistListener_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_Parser_;
		[Register (".ctor", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;Lcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;ILcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener;Lcom/google/android/exoplayer2/upstream/ParsingLoadable$Parser;)V", "")]
		public unsafe HlsPlaylistTracker (global::Android.Net.Uri initialPlaylistUri, IHlsDataSourceFactory dataSourceFactory, MediaSourceEventListenerEventDispatcher eventDispatcher, int minRetryCount, HlsPlaylistTracker.IPrimaryPlaylistListener primaryPlaylistListener, Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser playlistParser)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so no new Java object must be created; creating one
			// here would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The six slots must follow the order of the JNI signature (Uri, data source factory,
			// event dispatcher, int, primary listener, parser), because JNI matches arguments by
			// position and not by name.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (initialPlaylistUri);
			__args [1] = new JValue (dataSourceFactory);
			__args [2] = new JValue (eventDispatcher);
			__args [3] = new JValue (minRetryCount);
			__args [4] = new JValue (primaryPlaylistListener);
			__args [5] = new JValue (playlistParser);
			if (GetType () != typeof (HlsPlaylistTracker)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/net/Uri;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;Lcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;ILcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener;Lcom/google/android/exoplayer2/upstream/ParsingLoadable$Parser;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/net/Uri;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;Lcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;ILcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener;Lcom/google/android/exoplayer2/upstream/ParsingLoadable$Parser;)V", __args);
				return;
			}

			// The constructor ID is resolved only once, against this class's own Java class.
			if (id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_ILcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PrimaryPlaylistListener_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_Parser_ == IntPtr.Zero)
				id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_ILcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PrimaryPlaylistListener_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_Parser_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/net/Uri;Lcom/google/android/exoplayer2/source/hls/HlsDataSourceFactory;Lcom/google/android/exoplayer2/source/MediaSourceEventListener$EventDispatcher;ILcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener;Lcom/google/android/exoplayer2/upstream/ParsingLoadable$Parser;)V");
			// Creation happens in two steps: StartCreateInstance allocates the Java object and
			// SetHandle takes ownership of the returned local reference, so the wrapper is bound
			// to the object before FinishCreateInstance runs the Java constructor with the same
			// arguments.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_ILcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PrimaryPlaylistListener_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_Parser_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_source_hls_HlsDataSourceFactory_Lcom_google_android_exoplayer2_source_MediaSourceEventListener_EventDispatcher_ILcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PrimaryPlaylistListener_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_Parser_, __args);
		}

		/// <summary>
		/// Cached method ID for the Java getter; zero until the first read.
		/// </summary>
		static IntPtr id_getInitialStartTimeUs;
		/// <summary>
		/// Each read calls into Java, so the value reflects the Java object at the time of the call
		/// and is not stored on the .NET side.
		/// </summary>
		public long InitialStartTimeUs {
			[Register ("getInitialStartTimeUs", "()J", "GetGetInitialStartTimeUsHandler")]
			get {
				if (id_getInitialStartTimeUs == IntPtr.Zero)
					id_getInitialStartTimeUs = JNIEnv.GetMethodID (class_ref, "getInitialStartTimeUs", "()J");
				// The Java long (J) maps directly to a .NET long, with no conversion.
				return JNIEnv.CallLongMethod (Handle, id_getInitialStartTimeUs);
			}
		}

		/// <summary>
		/// Cached method ID for the Java isLive method.
		/// </summary>
		static IntPtr id_isLive;
		public bool IsLive {
			[Register ("isLive", "()Z", "GetIsLiveHandler")]
			get {
				if (id_isLive == IntPtr.Zero)
					id_isLive = JNIEnv.GetMethodID (class_ref, "isLive", "()Z");
				// The Java boolean (Z) result is returned as is; nothing is cached between reads.
				return JNIEnv.CallBooleanMethod (Handle, id_isLive);
			}
		}

		/// <summary>
		/// Cached method ID for the Java getMasterPlaylist method.
		/// </summary>
		static IntPtr id_getMasterPlaylist;
		public HlsMasterPlaylist MasterPlaylist {
			[Register ("getMasterPlaylist", "()Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;", "GetGetMasterPlaylistHandler")]
			get {
				if (id_getMasterPlaylist == IntPtr.Zero)
					id_getMasterPlaylist = JNIEnv.GetMethodID (class_ref, "getMasterPlaylist", "()Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the wrapper takes it over and no local reference is left behind; a null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<HlsMasterPlaylist> (JNIEnv.CallObjectMethod (Handle, id_getMasterPlaylist), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached method ID for addListener; the listener crosses to Java as the Java handle of the
		/// .NET object.
		/// </summary>
		static IntPtr id_addListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_;
		[Register ("addListener", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener;)V", "")]
		public unsafe void AddListener (HlsPlaylistTracker.IPlaylistEventListener listener)
		{
			if (id_addListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener must be an object with a Java peer; JValue passes its handle, not a
			// copy of the .NET object.
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_, __args);
		}

		/// <summary>
		/// Cached method ID for getPlaylistSnapshot, keyed by the HlsUrl signature.
		/// </summary>
		static IntPtr id_getPlaylistSnapshot_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_;
		[Register ("getPlaylistSnapshot", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;", "")]
		public unsafe HlsMediaPlaylist GetPlaylistSnapshot (HlsMasterPlaylist.HlsUrl url)
		{
			if (id_getPlaylistSnapshot_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ == IntPtr.Zero)
				id_getPlaylistSnapshot_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ = JNIEnv.GetMethodID (class_ref, "getPlaylistSnapshot", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (url);
			// The Java result is wrapped as an HlsMediaPlaylist, and the wrapper takes over the
			// local reference; a null result gives null.
			HlsMediaPlaylist __ret = global::Java.Lang.Object.GetObject<HlsMediaPlaylist> (JNIEnv.CallObjectMethod (Handle, id_getPlaylistSnapshot_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for isSnapshotValid.
		/// </summary>
		static IntPtr id_isSnapshotValid_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_;
		[Register ("isSnapshotValid", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)Z", "")]
		public unsafe bool IsSnapshotValid (HlsMasterPlaylist.HlsUrl url)
		{
			if (id_isSnapshotValid_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ == IntPtr.Zero)
				id_isSnapshotValid_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ = JNIEnv.GetMethodID (class_ref, "isSnapshotValid", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (url);
			// The Java boolean is returned unchanged for the given url.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isSnapshotValid_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for maybeThrowPlaylistRefreshError; a Java exception thrown by that
		/// method reaches the caller through the JNI call.
		/// </summary>
		static IntPtr id_maybeThrowPlaylistRefreshError_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_;
		[Register ("maybeThrowPlaylistRefreshError", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V", "")]
		public unsafe void MaybeThrowPlaylistRefreshError (HlsMasterPlaylist.HlsUrl url)
		{
			if (id_maybeThrowPlaylistRefreshError_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ == IntPtr.Zero)
				id_maybeThrowPlaylistRefreshError_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ = JNIEnv.GetMethodID (class_ref, "maybeThrowPlaylistRefreshError", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (url);
			JNIEnv.CallVoidMethod (Handle, id_maybeThrowPlaylistRefreshError_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_, __args);
		}

		/// <summary>
		/// Cached method ID for the argument-free maybeThrowPrimaryPlaylistRefreshError.
		/// </summary>
		static IntPtr id_maybeThrowPrimaryPlaylistRefreshError;
		[Register ("maybeThrowPrimaryPlaylistRefreshError", "()V", "")]
		public void MaybeThrowPrimaryPlaylistRefreshError ()
		{
			if (id_maybeThrowPrimaryPlaylistRefreshError == IntPtr.Zero)
				id_maybeThrowPrimaryPlaylistRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowPrimaryPlaylistRefreshError", "()V");
			JNIEnv.CallVoidMethod (Handle, id_maybeThrowPrimaryPlaylistRefreshError);
		}

		/// <summary>
		/// Cached method ID for onLoadCanceled, one of the Loader.ICallback methods this class
		/// implements.
		/// </summary>
		static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ;
		/// <summary>
		/// The JNI signature expects a ParsingLoadable, even though the .NET parameter is typed as
		/// Java.Lang.Object, so callers must pass an object whose Java class is ParsingLoadable.
		/// </summary>
		[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V", "")]
		public unsafe void OnLoadCanceled (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, bool released)
		{
			if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ == IntPtr.Zero)
				id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V");
			// Four slots, in the signature order: the loadable, two longs (J J) for the elapsed
			// time and the load duration, and a boolean (Z) for released.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (loadable);
			__args [1] = new JValue (elapsedRealtimeMs);
			__args [2] = new JValue (loadDurationMs);
			__args [3] = new JValue (released);
			JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ, __args);
		}

		/// <summary>
		/// Cached method ID for onLoadCompleted; the argument layout is like onLoadCanceled without
		/// the released flag.
		/// </summary>
		static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ;
		[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V", "")]
		public unsafe void OnLoadCompleted (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs)
		{
			if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ == IntPtr.Zero)
				id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V");
			// Three slots, in the signature order: the loadable, then the two long timing values.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (loadable);
			__args [1] = new JValue (elapsedRealtimeMs);
			__args [2] = new JValue (loadDurationMs);
			JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ, __args);
		}

		static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_;
		[Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I", "")]
		public unsafe int OnLoadError (global::Java.Lang.Object loadable, long elapsedRealtimeMs, long loadDurationMs, global::Java.IO.IOException error)
		{
			if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ == IntPtr.Zero)
				id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (loadable);
			__args [1] = new JValue (elapsedRealtimeMs);
			__args [2] = new JValue (loadDurationMs);
			__args [3] = new JValue (error);
			// The int chosen by the Java side is returned unchanged to the Loader that called this
			// callback.
			int __ret = JNIEnv.CallIntMethod (Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_, __args);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for refreshPlaylist.
		/// </summary>
		static IntPtr id_refreshPlaylist_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_;
		[Register ("refreshPlaylist", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V", "")]
		public unsafe void RefreshPlaylist (HlsMasterPlaylist.HlsUrl url)
		{
			if (id_refreshPlaylist_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ == IntPtr.Zero)
				id_refreshPlaylist_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_ = JNIEnv.GetMethodID (class_ref, "refreshPlaylist", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (url);
			JNIEnv.CallVoidMethod (Handle, id_refreshPlaylist_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_, __args);
		}

		/// <summary>
		/// Cached method ID for release.
		/// </summary>
		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public void Release ()
		{
			// Release only forwards to Java; the .NET wrapper and its Handle stay valid and must
			// still be disposed separately.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Cached method ID for removeListener; for a match, the Java side receives the same Java
		/// peer that AddListener was given.
		/// </summary>
		static IntPtr id_removeListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_;
		[Register ("removeListener", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener;)V", "")]
		public unsafe void RemoveListener (HlsPlaylistTracker.IPlaylistEventListener listener)
		{
			if (id_removeListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_google_android_exoplayer2_source_hls_playlist_HlsPlaylistTracker_PlaylistEventListener_, __args);
		}

		/// <summary>
		/// Cached method ID for start; the constructor only builds the Java object, and start is a
		/// separate call on it.
		/// </summary>
		static IntPtr id_start;
		[Register ("start", "()V", "")]
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		/// <summary>
		/// Builds an event-based listener whose events report this tracker as their sender.
		/// </summary>
		HlsPlaylistTracker.IPlaylistEventListenerImplementor __CreateIPlaylistEventListenerImplementor ()
		{
			return new HlsPlaylistTracker.IPlaylistEventListenerImplementor (this);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistEventListener']"
		[Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener", "", "Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker/IPlaylistEventListenerInvoker")]
		public interface IPlaylistEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{


			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistEventListener']/method[@name='onPlaylistBlacklisted' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.hls.playlist.HlsMasterPlaylist.HlsUrl'] and parameter[2][@type='long']]"
			[Register ("onPlaylistBlacklisted", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;J)V", "GetOnPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_JHandler:Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker/IPlaylistEventListenerInvoker, Amazon.Exoplayer.Library.Hls")]
			void OnPlaylistBlacklisted (HlsMasterPlaylist.HlsUrl p0, long p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistEventListener']/method[@name='onPlaylistChanged' and count(parameter)=0]"
			[Register ("onPlaylistChanged", "()V", "GetOnPlaylistChangedHandler:Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker/IPlaylistEventListenerInvoker, Amazon.Exoplayer.Library.Hls")]
			void OnPlaylistChanged ();

		}

		/// <summary>
		/// Wraps a Java object that implements PlaylistEventListener, so .NET code can call it
		/// through the interface; it also provides the static callbacks Java uses to reach a .NET
		/// implementation.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener", DoNotGenerateAcw=true)]
		internal class IPlaylistEventListenerInvoker : global::Java.Lang.Object, IPlaylistEventListener {

			/// <summary>
			/// Resolved once when the type is initialised, and used only by Validate for the
			/// instance check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistEventListener");

			/// <summary>
			/// Reports the runtime class of the wrapped object, not the interface, because
			/// class_ref is taken from the object itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPlaylistEventListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's own Java class; method IDs of this invoker
			/// are looked up on it, and Dispose frees it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the .NET object for a Java handle, reusing an existing wrapper where the
			/// runtime has one.
			/// </summary>
			public static IPlaylistEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPlaylistEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before any wrapper state exists, so a handle
			/// whose object does not implement the Java interface fails with InvalidCastException
			/// rather than binding to the wrong type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.hls.playlist.HlsPlaylistTracker.PlaylistEventListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference before the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same
				// global reference is never deleted twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPlaylistEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives only a local reference, valid in the current JNI frame, so
				// it is promoted to a global reference and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the blacklisted callback, built on first request and reused for every
			/// later registration.
			/// </summary>
			static Delegate cb_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the interface method; the runtime calls it to get
			/// the delegate it binds to the Java native method.
			/// </summary>
			static Delegate GetOnPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_JHandler ()
			{
				if (cb_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J == null)
					cb_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J);
				return cb_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J;
			}

			/// <summary>
			/// Java-to-.NET entry point: turns the raw handles back into .NET objects and calls the
			/// interface method on the .NET implementation.
			/// </summary>
			static void n_OnPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				// DoNotTransfer is used because Java still owns these references for the length of
				// the call; taking them over would delete references the caller still uses.
				IPlaylistEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.IPlaylistEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				HlsMasterPlaylist.HlsUrl p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPlaylistBlacklisted (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance rather than statically, because it is resolved against
			/// this object's own class_ref, which can differ between wrapped objects.
			/// </summary>
			IntPtr id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J;
			public unsafe void OnPlaylistBlacklisted (HlsMasterPlaylist.HlsUrl p0, long p1)
			{
				if (id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J == IntPtr.Zero)
					id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J = JNIEnv.GetMethodID (class_ref, "onPlaylistBlacklisted", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl;J)V");
				// Two slots in signature order: the HlsUrl object, then the long (J).
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_onPlaylistBlacklisted_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMasterPlaylist_HlsUrl_J, __args);
			}

			/// <summary>
			/// Delegate for the changed callback, built once on first request.
			/// </summary>
			static Delegate cb_onPlaylistChanged;
#pragma warning disable 0169
			static Delegate GetOnPlaylistChangedHandler ()
			{
				if (cb_onPlaylistChanged == null)
					cb_onPlaylistChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPlaylistChanged);
				return cb_onPlaylistChanged;
			}

			/// <summary>
			/// Takes no arguments besides the target, so it only resolves the .NET listener and
			/// forwards the call.
			/// </summary>
			static void n_OnPlaylistChanged (IntPtr jnienv, IntPtr native__this)
			{
				IPlaylistEventListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.IPlaylistEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPlaylistChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved against this object's class_ref, as for the
			/// blacklisted call.
			/// </summary>
			IntPtr id_onPlaylistChanged;
			public void OnPlaylistChanged ()
			{
				if (id_onPlaylistChanged == IntPtr.Zero)
					id_onPlaylistChanged = JNIEnv.GetMethodID (class_ref, "onPlaylistChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPlaylistChanged);
			}

		}
		/// <summary>
		/// Carries the two blacklisted callback arguments unchanged to .NET event handlers.
		/// </summary>
		public class PlaylistBlacklistedEventArgs : global::System.EventArgs
		{

			public PlaylistBlacklistedEventArgs (Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl p0, long p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl p0;
			public Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl P0 {
				get { return p0; }
			}

			long p1;
			public long P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// A .NET object that Java can hold as a PlaylistEventListener; each Java callback becomes
		/// a raise of the matching EventHandler field.
		/// </summary>
		[Register ("mono/com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker_PlaylistEventListenerImplementor")]
		internal sealed class IPlaylistEventListenerImplementor : global::Java.Lang.Object, IPlaylistEventListener {
		
			/// <summary>
			/// Object reported as the sender of every event raised here; it is fixed at
			/// construction.
			/// </summary>
			object sender;
		
			/// <summary>
			/// The base receives a new Java instance made with its no-argument constructor, and
			/// takes over its local reference.
			/// </summary>
			public IPlaylistEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker_PlaylistEventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the base has bound the handle, completing
				// the two-step creation.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
		
		
		#pragma warning disable 0649

			/// <summary>
			/// Handlers for the blacklisted callback; null when nothing is subscribed.
			/// </summary>
			public EventHandler<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.PlaylistBlacklistedEventArgs> OnPlaylistBlacklistedHandler;

		#pragma warning restore 0649
			public void OnPlaylistBlacklisted (Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMasterPlaylist.HlsUrl p0, long p1)
			{
				// Copying the field to a local first means a handler removed on another thread
				// between the check and the call cannot cause a NullReferenceException.
				EventHandler<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.PlaylistBlacklistedEventArgs> __h = OnPlaylistBlacklistedHandler;
				// With no subscribers the Java callback is simply dropped; no event args are
				// allocated.
				if (__h != null)
					__h (sender, new PlaylistBlacklistedEventArgs (p0, p1));
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handlers for the changed callback; it carries no data, so subscribers get a plain
			/// EventArgs.
			/// </summary>
			public EventHandler OnPlaylistChangedHandler;
			#pragma warning restore 0649

			public void OnPlaylistChanged ()
			{
				// Same local-copy pattern as the blacklisted callback, for the same reason.
				EventHandler __h = OnPlaylistChangedHandler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// True only when both handler fields are null, which lets callers tell whether this
			/// listener still has anyone to notify.
			/// </summary>
			internal static bool __IsEmpty (IPlaylistEventListenerImplementor value)
			{
				return value.OnPlaylistBlacklistedHandler == null && value.OnPlaylistChangedHandler == null;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistResetException']"
		[Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistResetException", DoNotGenerateAcw = true)]
		public sealed class PlaylistResetException : global::Java.IO.IOException
		{
			/// <summary>
			/// Cached JNI field ID for the Java url field, resolved against this exception's own
			/// class on first access.
			/// </summary>
			static IntPtr url_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistResetException']/field[@name='url']"
			[Register("url")]
			public string Url {
				get {
					// The field ID is looked up on either accessor's first use and shared by both.
					if (url_jfieldId == IntPtr.Zero)
						url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, url_jfieldId);
					// GetString copies the Java string into a .NET string and frees the local
					// reference; a null field gives null.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (url_jfieldId == IntPtr.Zero)
						url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					// A new local Java string is made for each assignment, and the field then
					// holds a reference to it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, url_jfieldId, native_value);
					} finally {
						// Deleting the local reference in finally frees it even if SetField
						// throws; the field keeps its own reference, so the Java string survives.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The new modifier hides the member of the same name on the IOException base, so this
			/// class caches its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Because of this hiding, the Url accessors look up the url field on this exception
			/// class and not on IOException.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistResetException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the exception's own Java class to the Java.Lang.Object base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlaylistResetException); }
			}

			/// <summary>
			/// Wraps a Java exception instance; there is no public constructor, so instances come
			/// only from Java, for example when the runtime wraps a Java exception.
			/// </summary>
			internal PlaylistResetException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistStuckException']"
		[Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistStuckException", DoNotGenerateAcw = true)]
		public sealed class PlaylistStuckException : global::Java.IO.IOException
		{
			/// <summary>
			/// Cached field ID for this exception's url field, separate from the one in
			/// PlaylistResetException because the two Java classes differ.
			/// </summary>
			static IntPtr url_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PlaylistStuckException']/field[@name='url']"
			[Register("url")]
			public string Url {
				get {
					// Lazy lookup on first use by either accessor, as in the other exception type.
					if (url_jfieldId == IntPtr.Zero)
						url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, url_jfieldId);
					// Copies the Java string and frees its local reference; a null field gives
					// null.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (url_jfieldId == IntPtr.Zero)
						url_jfieldId = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					// Each assignment makes a new local Java string, which is released below once
					// the field is set.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, url_jfieldId, native_value);
					} finally {
						// The local reference is freed even if SetField fails, while the field
						// keeps the string alive.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Hides the inherited class handle so that field lookups use this exception's own Java
			/// class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PlaylistStuckException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports this exception's Java class to the base.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlaylistStuckException); }
			}

			/// <summary>
			/// Wraps an existing Java instance; only the runtime creates these from Java-side
			/// objects.
			/// </summary>
			internal PlaylistStuckException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PrimaryPlaylistListener']"
		[Register("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener", "", "Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker/IPrimaryPlaylistListenerInvoker")]
		public interface IPrimaryPlaylistListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
		{


			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsPlaylistTracker.PrimaryPlaylistListener']/method[@name='onPrimaryPlaylistRefreshed' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.hls.playlist.HlsMediaPlaylist']]"
			[Register ("onPrimaryPlaylistRefreshed", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;)V", "GetOnPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_Handler:Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker/IPrimaryPlaylistListenerInvoker, Amazon.Exoplayer.Library.Hls")]
			void OnPrimaryPlaylistRefreshed (HlsMediaPlaylist p0);

		}

		/// <summary>
		/// Wraps a Java object that implements PrimaryPlaylistListener for calls from .NET, and
		/// supplies the static callback for Java-to-.NET dispatch.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener", DoNotGenerateAcw=true)]
		internal class IPrimaryPlaylistListenerInvoker : global::Java.Lang.Object, IPrimaryPlaylistListener {

			/// <summary>
			/// Resolved once at type initialisation, for the instance check in Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker$PrimaryPlaylistListener");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IPrimaryPlaylistListenerInvoker); }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class; it is freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IPrimaryPlaylistListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPrimaryPlaylistListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects, before the base constructor binds the handle, any object that does not
			/// implement the Java PrimaryPlaylistListener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.hls.playlist.HlsPlaylistTracker.PrimaryPlaylistListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The class reference is freed before the base disposes the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing it keeps a repeated Dispose from deleting the global reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPrimaryPlaylistListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is valid only in the current JNI frame, so a global
				// reference is kept and the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the refreshed callback, built on first request and reused afterwards.
			/// </summary>
			static Delegate cb_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_;
#pragma warning disable 0169
			static Delegate GetOnPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_Handler ()
			{
				if (cb_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_ == null)
					cb_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_);
				return cb_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_;
			}

			/// <summary>
			/// Java-to-.NET entry point: resolves the listener and the playlist from borrowed
			/// handles and forwards the call.
			/// </summary>
			static void n_OnPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPrimaryPlaylistListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.IPrimaryPlaylistListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the playlist reference owned by the Java caller for the
				// length of the callback.
				HlsMediaPlaylist p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrimaryPlaylistRefreshed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, since it is resolved against this object's own class_ref.
			/// </summary>
			IntPtr id_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_;
			public unsafe void OnPrimaryPlaylistRefreshed (HlsMediaPlaylist p0)
			{
				if (id_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_ == IntPtr.Zero)
					id_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_ = JNIEnv.GetMethodID (class_ref, "onPrimaryPlaylistRefreshed", "(Lcom/google/android/exoplayer2/source/hls/playlist/HlsMediaPlaylist;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onPrimaryPlaylistRefreshed_Lcom_google_android_exoplayer2_source_hls_playlist_HlsMediaPlaylist_, __args);
			}

		}
		/// <summary>
		/// Carries the refreshed media playlist to .NET event handlers unchanged.
		/// </summary>
		public class PrimaryPlaylistEventArgs : global::System.EventArgs
		{

			public PrimaryPlaylistEventArgs (Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist p0)
			{
				this.p0 = p0;
			}

			Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist p0;
			public Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// A Java-visible PrimaryPlaylistListener whose only callback raises the Handler event with
		/// the stored sender.
		/// </summary>
		[Register ("mono/com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker_PrimaryPlaylistListenerImplementor")]
		internal sealed class IPrimaryPlaylistListenerImplementor : global::Java.Lang.Object, IPrimaryPlaylistListener {
		
			object sender;
		
			/// <summary>
			/// Creates the Java peer with its no-argument constructor, then runs that constructor
			/// after the handle is bound.
			/// </summary>
			public IPrimaryPlaylistListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/source/hls/playlist/HlsPlaylistTracker_PrimaryPlaylistListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
		
		
		#pragma warning disable 0649
			/// <summary>
			/// Handlers for the refreshed callback; null means the Java callback is ignored.
			/// </summary>
			public EventHandler<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.PrimaryPlaylistEventArgs> Handler;
		#pragma warning restore 0649

			public void OnPrimaryPlaylistRefreshed (Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsMediaPlaylist p0)
			{
				// The local copy keeps a concurrent unsubscribe from turning the null check into a
				// NullReferenceException.
				EventHandler<Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylistTracker.PrimaryPlaylistEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new PrimaryPlaylistEventArgs (p0));
			}

			/// <summary>
			/// True only when no handler is attached to Handler.
			/// </summary>
			internal static bool __IsEmpty (IPrimaryPlaylistListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
