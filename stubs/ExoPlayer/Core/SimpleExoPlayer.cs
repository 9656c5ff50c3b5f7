// Stand-in of the rest of the ExoPlayer binding's SimpleExoPlayer, the members that SimpleExoPlayer.cs and
// SimpleExoPlayer.VideoListener.cs don't hold (its Player, ExoPlayer, VideoComponent and TextComponent members and its
// volume), as JNI calls by name; the Java side they reach is the stand-in player in JavaPlayer.cs.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw=true)]
	public partial class SimpleExoPlayer {
		// The following are fields from: com.google.android.exoplayer2.Player
		[Register ("STATE_BUFFERING")]
		public const int StateBuffering = 2;
		[Register ("STATE_ENDED")]
		public const int StateEnded = 4;
		[Register ("STATE_IDLE")]
		public const int StateIdle = 1;
		[Register ("STATE_READY")]
		public const int StateReady = 3;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/exoplayer2/SimpleExoPlayer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimpleExoPlayer); }
		}

		protected SimpleExoPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getCurrentAdGroupIndex, id_getCurrentAdIndexInAdGroup, id_getCurrentManifest, id_getCurrentPeriodIndex, id_getCurrentPosition, id_getCurrentTimeline, id_getCurrentTrackGroups, id_getCurrentTrackSelections, id_getCurrentWindowIndex, id_getDuration, id_getNextWindowIndex, id_getPlayWhenReady, id_getPlaybackLooper, id_isCurrentWindowDynamic, id_isCurrentWindowSeekable, id_isLoading, id_isPlayingAd, id_setPlayWhenReady_Z;
		WeakReference weak_implementor_AddVideoListener;

		/// <summary>
		/// Each getter looks up its method ID on every call and always calls virtually through
		/// JNIEnv. The static id_ fields above are never read. The generated binding caches each ID
		/// in such a field and makes a non-virtual call when a managed subclass is the runtime
		/// type.
		/// </summary>
		public virtual int BufferedPercentage => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getBufferedPercentage", "()I"));

		public virtual long BufferedPosition => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "getBufferedPosition", "()J"));

		public virtual long ContentPosition => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "getContentPosition", "()J"));

		public virtual int PlaybackState => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()I"));

		public virtual int PreviousWindowIndex => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getPreviousWindowIndex", "()I"));

		public virtual int RendererCount => JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getRendererCount", "()I"));

		public virtual int RepeatMode {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getRepeatMode", "()I")); }
			set { JavaVM.Invoke (this, "setRepeatMode", "(I)V", new JValue (value)); }
		}

		public virtual bool ShuffleModeEnabled {
			get { return JNIEnv.CallBooleanMethod (Handle, JNIEnv.GetMethodID (class_ref, "getShuffleModeEnabled", "()Z")); }
			set { JavaVM.Invoke (this, "setShuffleModeEnabled", "(Z)V", new JValue (value)); }
		}

		public virtual int VideoScalingMode {
			get { return JNIEnv.CallIntMethod (Handle, JNIEnv.GetMethodID (class_ref, "getVideoScalingMode", "()I")); }
			set { JavaVM.Invoke (this, "setVideoScalingMode", "(I)V", new JValue (value)); }
		}

		public virtual float Volume {
			get { return JNIEnv.CallFloatMethod (Handle, JNIEnv.GetMethodID (class_ref, "getVolume", "()F")); }
			set { JavaVM.Invoke (this, "setVolume", "(F)V", new JValue (value)); }
		}

		[Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
		public virtual global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			get { return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JavaVM.Invoke (this, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;"), JniHandleOwnership.TransferLocalRef); }
			[Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler")]
			set { JavaVM.Invoke (this, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", new JValue (value)); }
		}

		static void n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaybackParameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		public virtual global::Com.Google.Android.Exoplayer2.IPlayerTextComponent TextComponent => global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerTextComponent> (JavaVM.Invoke (this, "getTextComponent", "()Lcom/google/android/exoplayer2/Player$TextComponent;"), JniHandleOwnership.TransferLocalRef);

		public virtual global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent VideoComponent => global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent> (JavaVM.Invoke (this, "getVideoComponent", "()Lcom/google/android/exoplayer2/Player$VideoComponent;"), JniHandleOwnership.TransferLocalRef);

		public virtual global::Com.Google.Android.Exoplayer2.PlayerMessage CreateMessage (global::Com.Google.Android.Exoplayer2.PlayerMessage.ITarget p0) =>
			global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlayerMessage> (JavaVM.Invoke (this, "createMessage", "(Lcom/google/android/exoplayer2/PlayerMessage$Target;)Lcom/google/android/exoplayer2/PlayerMessage;", new JValue (p0)), JniHandleOwnership.TransferLocalRef);

		public virtual int GetRendererType (int p0) => (int) JavaVM.Invoke (this, "getRendererType", "(I)I", new JValue (p0));

		public virtual void AddListener (global::Com.Google.Android.Exoplayer2.IPlayerEventListener p0) => JavaVM.Invoke (this, "addListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", new JValue (p0));

		public virtual void AddTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0) => JavaVM.Invoke (this, "addTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", new JValue (p0));

		public virtual void AddVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0) => JavaVM.Invoke (this, "addVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", new JValue (p0));

		public virtual void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0) => JavaVM.Invoke (this, "blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", new JValue (JNIEnv.NewArray (p0)));

		public virtual void ClearVideoSurface () => JavaVM.Invoke (this, "clearVideoSurface", "()V");

		public virtual void ClearVideoSurface (global::Android.Views.Surface p0) => JavaVM.Invoke (this, "clearVideoSurface", "(Landroid/view/Surface;)V", new JValue (p0));

		public virtual void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0) => JavaVM.Invoke (this, "clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", new JValue (p0));

		public virtual void ClearVideoSurfaceView (global::Android.Views.SurfaceView p0) => JavaVM.Invoke (this, "clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", new JValue (p0));

		public virtual void ClearVideoTextureView (global::Android.Views.TextureView p0) => JavaVM.Invoke (this, "clearVideoTextureView", "(Landroid/view/TextureView;)V", new JValue (p0));

		public virtual void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0) => JavaVM.Invoke (this, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", new JValue (p0));

		public virtual void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0, bool p1, bool p2) => JavaVM.Invoke (this, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", new JValue (p0), new JValue (p1), new JValue (p2));

		public virtual void Release () => JavaVM.Invoke (this, "release", "()V");

		public virtual void RemoveListener (global::Com.Google.Android.Exoplayer2.IPlayerEventListener p0) => JavaVM.Invoke (this, "removeListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", new JValue (p0));

		public virtual void RemoveTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0) => JavaVM.Invoke (this, "removeTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", new JValue (p0));

		public virtual void RemoveVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0) => JavaVM.Invoke (this, "removeVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", new JValue (p0));

		public virtual void SeekTo (int p0, long p1) => JavaVM.Invoke (this, "seekTo", "(IJ)V", new JValue (p0), new JValue (p1));

		public virtual void SeekTo (long p0) => JavaVM.Invoke (this, "seekTo", "(J)V", new JValue (p0));

		public virtual void SeekToDefaultPosition () => JavaVM.Invoke (this, "seekToDefaultPosition", "()V");

		public virtual void SeekToDefaultPosition (int p0) => JavaVM.Invoke (this, "seekToDefaultPosition", "(I)V", new JValue (p0));

		public virtual void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0) => JavaVM.Invoke (this, "sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", new JValue (JNIEnv.NewArray (p0)));

		public virtual void SetSeekParameters (global::Com.Google.Android.Exoplayer2.SeekParameters p0) => JavaVM.Invoke (this, "setSeekParameters", "(Lcom/google/android/exoplayer2/SeekParameters;)V", new JValue (p0));

		public virtual void SetVideoSurface (global::Android.Views.Surface p0) => JavaVM.Invoke (this, "setVideoSurface", "(Landroid/view/Surface;)V", new JValue (p0));

		public virtual void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0) => JavaVM.Invoke (this, "setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", new JValue (p0));

		public virtual void SetVideoSurfaceView (global::Android.Views.SurfaceView p0) => JavaVM.Invoke (this, "setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", new JValue (p0));

		public virtual void SetVideoTextureView (global::Android.Views.TextureView p0) => JavaVM.Invoke (this, "setVideoTextureView", "(Landroid/view/TextureView;)V", new JValue (p0));

		public virtual void Stop () => JavaVM.Invoke (this, "stop", "()V");

		public virtual void Stop (bool p0) => JavaVM.Invoke (this, "stop", "(Z)V", new JValue (p0));
	}
}
