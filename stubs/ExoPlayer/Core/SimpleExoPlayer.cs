// Stand-in of the rest of the ExoPlayer binding's SimpleExoPlayer, the members that SimpleExoPlayer.cs and
// SimpleExoPlayer.2.cs don't hold (its Player, ExoPlayer, VideoComponent and TextComponent members and its
// volume), written in the binding's form; the Java side they call is the stand-in player in JavaPlayer.cs.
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


		static IntPtr id_getBufferedPercentage;
		public virtual unsafe int BufferedPercentage {
			[Register ("getBufferedPercentage", "()I", "")]
			get {
				if (id_getBufferedPercentage == IntPtr.Zero)
				    id_getBufferedPercentage = JNIEnv.GetMethodID (class_ref, "getBufferedPercentage", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getBufferedPercentage);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferedPercentage", "()I"));
			}
		}

		static IntPtr id_getBufferedPosition;
		public virtual unsafe long BufferedPosition {
			[Register ("getBufferedPosition", "()J", "")]
			get {
				if (id_getBufferedPosition == IntPtr.Zero)
				    id_getBufferedPosition = JNIEnv.GetMethodID (class_ref, "getBufferedPosition", "()J");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallLongMethod (Handle, id_getBufferedPosition);
				else
				    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferedPosition", "()J"));
			}
		}

		static IntPtr id_getContentPosition;
		public virtual unsafe long ContentPosition {
			[Register ("getContentPosition", "()J", "")]
			get {
				if (id_getContentPosition == IntPtr.Zero)
				    id_getContentPosition = JNIEnv.GetMethodID (class_ref, "getContentPosition", "()J");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallLongMethod (Handle, id_getContentPosition);
				else
				    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentPosition", "()J"));
			}
		}

		static IntPtr id_getPlaybackParameters;
		static IntPtr id_setPlaybackParameters_L;
		public virtual unsafe global::Com.Google.Android.Exoplayer2.PlaybackParameters PlaybackParameters {
			[Register ("getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;", "GetGetPlaybackParametersHandler")]
			get {
				if (id_getPlaybackParameters == IntPtr.Zero)
				    id_getPlaybackParameters = JNIEnv.GetMethodID (class_ref, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;");
				if (((object) this).GetType () == ThresholdType)
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallObjectMethod (Handle, id_getPlaybackParameters), JniHandleOwnership.TransferLocalRef);
				else
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackParameters", "()Lcom/google/android/exoplayer2/PlaybackParameters;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V", "GetSetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_Handler")]
			set {
				if (id_setPlaybackParameters_L == IntPtr.Zero)
				    id_setPlaybackParameters_L = JNIEnv.GetMethodID (class_ref, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
				    JNIEnv.CallVoidMethod (Handle, id_setPlaybackParameters_L, __args);
				else
				    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaybackParameters", "(Lcom/google/android/exoplayer2/PlaybackParameters;)V"), __args);
			}
		}

		static void n_SetPlaybackParameters_Lcom_google_android_exoplayer2_PlaybackParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.SimpleExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.SimpleExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaybackParameters = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlaybackParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
		}

		static IntPtr id_getPlaybackState;
		public virtual unsafe int PlaybackState {
			[Register ("getPlaybackState", "()I", "")]
			get {
				if (id_getPlaybackState == IntPtr.Zero)
				    id_getPlaybackState = JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getPlaybackState);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackState", "()I"));
			}
		}

		static IntPtr id_getPreviousWindowIndex;
		public virtual unsafe int PreviousWindowIndex {
			[Register ("getPreviousWindowIndex", "()I", "")]
			get {
				if (id_getPreviousWindowIndex == IntPtr.Zero)
				    id_getPreviousWindowIndex = JNIEnv.GetMethodID (class_ref, "getPreviousWindowIndex", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getPreviousWindowIndex);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreviousWindowIndex", "()I"));
			}
		}

		static IntPtr id_getRendererCount;
		public virtual unsafe int RendererCount {
			[Register ("getRendererCount", "()I", "")]
			get {
				if (id_getRendererCount == IntPtr.Zero)
				    id_getRendererCount = JNIEnv.GetMethodID (class_ref, "getRendererCount", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getRendererCount);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRendererCount", "()I"));
			}
		}

		static IntPtr id_getRepeatMode;
		static IntPtr id_setRepeatMode_I;
		public virtual unsafe int RepeatMode {
			[Register ("getRepeatMode", "()I", "")]
			get {
				if (id_getRepeatMode == IntPtr.Zero)
				    id_getRepeatMode = JNIEnv.GetMethodID (class_ref, "getRepeatMode", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getRepeatMode);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRepeatMode", "()I"));
			}
			[Register ("setRepeatMode", "(I)V", "")]
			set {
				if (id_setRepeatMode_I == IntPtr.Zero)
				    id_setRepeatMode_I = JNIEnv.GetMethodID (class_ref, "setRepeatMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
				    JNIEnv.CallVoidMethod (Handle, id_setRepeatMode_I, __args);
				else
				    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRepeatMode", "(I)V"), __args);
			}
		}

		static IntPtr id_getShuffleModeEnabled;
		static IntPtr id_setShuffleModeEnabled_Z;
		public virtual unsafe bool ShuffleModeEnabled {
			[Register ("getShuffleModeEnabled", "()Z", "")]
			get {
				if (id_getShuffleModeEnabled == IntPtr.Zero)
				    id_getShuffleModeEnabled = JNIEnv.GetMethodID (class_ref, "getShuffleModeEnabled", "()Z");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallBooleanMethod (Handle, id_getShuffleModeEnabled);
				else
				    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShuffleModeEnabled", "()Z"));
			}
			[Register ("setShuffleModeEnabled", "(Z)V", "")]
			set {
				if (id_setShuffleModeEnabled_Z == IntPtr.Zero)
				    id_setShuffleModeEnabled_Z = JNIEnv.GetMethodID (class_ref, "setShuffleModeEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
				    JNIEnv.CallVoidMethod (Handle, id_setShuffleModeEnabled_Z, __args);
				else
				    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShuffleModeEnabled", "(Z)V"), __args);
			}
		}

		static IntPtr id_getTextComponent;
		public virtual unsafe global::Com.Google.Android.Exoplayer2.IPlayerTextComponent TextComponent {
			[Register ("getTextComponent", "()Lcom/google/android/exoplayer2/Player$TextComponent;", "")]
			get {
				if (id_getTextComponent == IntPtr.Zero)
				    id_getTextComponent = JNIEnv.GetMethodID (class_ref, "getTextComponent", "()Lcom/google/android/exoplayer2/Player$TextComponent;");
				if (((object) this).GetType () == ThresholdType)
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerTextComponent> (JNIEnv.CallObjectMethod (Handle, id_getTextComponent), JniHandleOwnership.TransferLocalRef);
				else
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerTextComponent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextComponent", "()Lcom/google/android/exoplayer2/Player$TextComponent;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoComponent;
		public virtual unsafe global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent VideoComponent {
			[Register ("getVideoComponent", "()Lcom/google/android/exoplayer2/Player$VideoComponent;", "")]
			get {
				if (id_getVideoComponent == IntPtr.Zero)
				    id_getVideoComponent = JNIEnv.GetMethodID (class_ref, "getVideoComponent", "()Lcom/google/android/exoplayer2/Player$VideoComponent;");
				if (((object) this).GetType () == ThresholdType)
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent> (JNIEnv.CallObjectMethod (Handle, id_getVideoComponent), JniHandleOwnership.TransferLocalRef);
				else
				    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IPlayerVideoComponent> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoComponent", "()Lcom/google/android/exoplayer2/Player$VideoComponent;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getVideoScalingMode;
		static IntPtr id_setVideoScalingMode_I;
		public virtual unsafe int VideoScalingMode {
			[Register ("getVideoScalingMode", "()I", "")]
			get {
				if (id_getVideoScalingMode == IntPtr.Zero)
				    id_getVideoScalingMode = JNIEnv.GetMethodID (class_ref, "getVideoScalingMode", "()I");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallIntMethod (Handle, id_getVideoScalingMode);
				else
				    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVideoScalingMode", "()I"));
			}
			[Register ("setVideoScalingMode", "(I)V", "")]
			set {
				if (id_setVideoScalingMode_I == IntPtr.Zero)
				    id_setVideoScalingMode_I = JNIEnv.GetMethodID (class_ref, "setVideoScalingMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
				    JNIEnv.CallVoidMethod (Handle, id_setVideoScalingMode_I, __args);
				else
				    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoScalingMode", "(I)V"), __args);
			}
		}

		static IntPtr id_getVolume;
		static IntPtr id_setVolume_F;
		public virtual unsafe float Volume {
			[Register ("getVolume", "()F", "")]
			get {
				if (id_getVolume == IntPtr.Zero)
				    id_getVolume = JNIEnv.GetMethodID (class_ref, "getVolume", "()F");
				if (((object) this).GetType () == ThresholdType)
				    return JNIEnv.CallFloatMethod (Handle, id_getVolume);
				else
				    return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVolume", "()F"));
			}
			[Register ("setVolume", "(F)V", "")]
			set {
				if (id_setVolume_F == IntPtr.Zero)
				    id_setVolume_F = JNIEnv.GetMethodID (class_ref, "setVolume", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
				    JNIEnv.CallVoidMethod (Handle, id_setVolume_F, __args);
				else
				    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVolume", "(F)V"), __args);
			}
		}

		static IntPtr id_addListener_Lcom_google_android_exoplayer2_Player_EventListener_;
		[Register ("addListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", "")]
		public virtual unsafe void AddListener (global::Com.Google.Android.Exoplayer2.IPlayerEventListener p0)
		{
			if (id_addListener_Lcom_google_android_exoplayer2_Player_EventListener_ == IntPtr.Zero)
			    id_addListener_Lcom_google_android_exoplayer2_Player_EventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_google_android_exoplayer2_Player_EventListener_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V"), __args);
		}

		static IntPtr id_addTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_;
		[Register ("addTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", "")]
		public virtual unsafe void AddTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0)
		{
			if (id_addTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_ == IntPtr.Zero)
			    id_addTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_ = JNIEnv.GetMethodID (class_ref, "addTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_addTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V"), __args);
		}

		static IntPtr id_addVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_;
		[Register ("addVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", "")]
		public virtual unsafe void AddVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0)
		{
			if (id_addVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_ == IntPtr.Zero)
			    id_addVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_ = JNIEnv.GetMethodID (class_ref, "addVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_addVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V"), __args);
		}

		static IntPtr id_blockingSendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		[Register ("blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "")]
		public virtual unsafe void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0)
		{
			if (id_blockingSendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
			    id_blockingSendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (JNIEnv.NewArray (p0));
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_blockingSendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V"), __args);
		}

		static IntPtr id_clearVideoSurface;
		[Register ("clearVideoSurface", "()V", "")]
		public virtual unsafe void ClearVideoSurface ()
		{
			if (id_clearVideoSurface == IntPtr.Zero)
			    id_clearVideoSurface = JNIEnv.GetMethodID (class_ref, "clearVideoSurface", "()V");
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_clearVideoSurface);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoSurface", "()V"));
		}

		static IntPtr id_clearVideoSurface_Landroid_view_Surface_;
		[Register ("clearVideoSurface", "(Landroid/view/Surface;)V", "")]
		public virtual unsafe void ClearVideoSurface (global::Android.Views.Surface p0)
		{
			if (id_clearVideoSurface_Landroid_view_Surface_ == IntPtr.Zero)
			    id_clearVideoSurface_Landroid_view_Surface_ = JNIEnv.GetMethodID (class_ref, "clearVideoSurface", "(Landroid/view/Surface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_clearVideoSurface_Landroid_view_Surface_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoSurface", "(Landroid/view/Surface;)V"), __args);
		}

		static IntPtr id_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
		[Register ("clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "")]
		public virtual unsafe void ClearVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0)
		{
			if (id_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
			    id_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_clearVideoSurfaceHolder_Landroid_view_SurfaceHolder_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V"), __args);
		}

		static IntPtr id_clearVideoSurfaceView_Landroid_view_SurfaceView_;
		[Register ("clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "")]
		public virtual unsafe void ClearVideoSurfaceView (global::Android.Views.SurfaceView p0)
		{
			if (id_clearVideoSurfaceView_Landroid_view_SurfaceView_ == IntPtr.Zero)
			    id_clearVideoSurfaceView_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_clearVideoSurfaceView_Landroid_view_SurfaceView_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoSurfaceView", "(Landroid/view/SurfaceView;)V"), __args);
		}

		static IntPtr id_clearVideoTextureView_Landroid_view_TextureView_;
		[Register ("clearVideoTextureView", "(Landroid/view/TextureView;)V", "")]
		public virtual unsafe void ClearVideoTextureView (global::Android.Views.TextureView p0)
		{
			if (id_clearVideoTextureView_Landroid_view_TextureView_ == IntPtr.Zero)
			    id_clearVideoTextureView_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "clearVideoTextureView", "(Landroid/view/TextureView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_clearVideoTextureView_Landroid_view_TextureView_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVideoTextureView", "(Landroid/view/TextureView;)V"), __args);
		}

		static IntPtr id_createMessage_Lcom_google_android_exoplayer2_PlayerMessage_Target_;
		[Register ("createMessage", "(Lcom/google/android/exoplayer2/PlayerMessage$Target;)Lcom/google/android/exoplayer2/PlayerMessage;", "")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.PlayerMessage CreateMessage (global::Com.Google.Android.Exoplayer2.PlayerMessage.ITarget p0)
		{
			if (id_createMessage_Lcom_google_android_exoplayer2_PlayerMessage_Target_ == IntPtr.Zero)
			    id_createMessage_Lcom_google_android_exoplayer2_PlayerMessage_Target_ = JNIEnv.GetMethodID (class_ref, "createMessage", "(Lcom/google/android/exoplayer2/PlayerMessage$Target;)Lcom/google/android/exoplayer2/PlayerMessage;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlayerMessage> (JNIEnv.CallObjectMethod (Handle, id_createMessage_Lcom_google_android_exoplayer2_PlayerMessage_Target_, __args), JniHandleOwnership.TransferLocalRef);
			else
			    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.PlayerMessage> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createMessage", "(Lcom/google/android/exoplayer2/PlayerMessage$Target;)Lcom/google/android/exoplayer2/PlayerMessage;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getRendererType_I;
		[Register ("getRendererType", "(I)I", "")]
		public virtual unsafe int GetRendererType (int p0)
		{
			if (id_getRendererType_I == IntPtr.Zero)
			    id_getRendererType_I = JNIEnv.GetMethodID (class_ref, "getRendererType", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    return JNIEnv.CallIntMethod (Handle, id_getRendererType_I, __args);
			else
			    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRendererType", "(I)I"), __args);
		}

		static IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "")]
		public virtual unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == IntPtr.Zero)
			    id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V"), __args);
		}

		static IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", "")]
		public virtual unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0, bool p1, bool p2)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == IntPtr.Zero)
			    id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V"), __args);
		}

		static IntPtr id_release;
		[Register ("release", "()V", "")]
		public virtual unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
			    id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_release);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
		}

		static IntPtr id_removeListener_Lcom_google_android_exoplayer2_Player_EventListener_;
		[Register ("removeListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V", "")]
		public virtual unsafe void RemoveListener (global::Com.Google.Android.Exoplayer2.IPlayerEventListener p0)
		{
			if (id_removeListener_Lcom_google_android_exoplayer2_Player_EventListener_ == IntPtr.Zero)
			    id_removeListener_Lcom_google_android_exoplayer2_Player_EventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_google_android_exoplayer2_Player_EventListener_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeListener", "(Lcom/google/android/exoplayer2/Player$EventListener;)V"), __args);
		}

		static IntPtr id_removeTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_;
		[Register ("removeTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V", "")]
		public virtual unsafe void RemoveTextOutput (global::Com.Google.Android.Exoplayer2.Text.ITextOutput p0)
		{
			if (id_removeTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_ == IntPtr.Zero)
			    id_removeTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_ = JNIEnv.GetMethodID (class_ref, "removeTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_removeTextOutput_Lcom_google_android_exoplayer2_text_TextOutput_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeTextOutput", "(Lcom/google/android/exoplayer2/text/TextOutput;)V"), __args);
		}

		static IntPtr id_removeVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_;
		[Register ("removeVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V", "")]
		public virtual unsafe void RemoveVideoListener (global::Com.Google.Android.Exoplayer2.Video.IVideoListener p0)
		{
			if (id_removeVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_ == IntPtr.Zero)
			    id_removeVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_ = JNIEnv.GetMethodID (class_ref, "removeVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_removeVideoListener_Lcom_google_android_exoplayer2_video_VideoListener_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeVideoListener", "(Lcom/google/android/exoplayer2/video/VideoListener;)V"), __args);
		}

		static IntPtr id_seekTo_IJ;
		[Register ("seekTo", "(IJ)V", "")]
		public virtual unsafe void SeekTo (int p0, long p1)
		{
			if (id_seekTo_IJ == IntPtr.Zero)
			    id_seekTo_IJ = JNIEnv.GetMethodID (class_ref, "seekTo", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_seekTo_IJ, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(IJ)V"), __args);
		}

		static IntPtr id_seekTo_J;
		[Register ("seekTo", "(J)V", "")]
		public virtual unsafe void SeekTo (long p0)
		{
			if (id_seekTo_J == IntPtr.Zero)
			    id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_seekTo_J, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekTo", "(J)V"), __args);
		}

		static IntPtr id_seekToDefaultPosition;
		[Register ("seekToDefaultPosition", "()V", "")]
		public virtual unsafe void SeekToDefaultPosition ()
		{
			if (id_seekToDefaultPosition == IntPtr.Zero)
			    id_seekToDefaultPosition = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "()V");
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_seekToDefaultPosition);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekToDefaultPosition", "()V"));
		}

		static IntPtr id_seekToDefaultPosition_I;
		[Register ("seekToDefaultPosition", "(I)V", "")]
		public virtual unsafe void SeekToDefaultPosition (int p0)
		{
			if (id_seekToDefaultPosition_I == IntPtr.Zero)
			    id_seekToDefaultPosition_I = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_seekToDefaultPosition_I, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekToDefaultPosition", "(I)V"), __args);
		}

		static IntPtr id_sendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		[Register ("sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "")]
		public virtual unsafe void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0)
		{
			if (id_sendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
			    id_sendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (JNIEnv.NewArray (p0));
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_sendMessages__Lcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V"), __args);
		}

		static IntPtr id_setSeekParameters_Lcom_google_android_exoplayer2_SeekParameters_;
		[Register ("setSeekParameters", "(Lcom/google/android/exoplayer2/SeekParameters;)V", "")]
		public virtual unsafe void SetSeekParameters (global::Com.Google.Android.Exoplayer2.SeekParameters p0)
		{
			if (id_setSeekParameters_Lcom_google_android_exoplayer2_SeekParameters_ == IntPtr.Zero)
			    id_setSeekParameters_Lcom_google_android_exoplayer2_SeekParameters_ = JNIEnv.GetMethodID (class_ref, "setSeekParameters", "(Lcom/google/android/exoplayer2/SeekParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_setSeekParameters_Lcom_google_android_exoplayer2_SeekParameters_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeekParameters", "(Lcom/google/android/exoplayer2/SeekParameters;)V"), __args);
		}

		static IntPtr id_setVideoSurface_Landroid_view_Surface_;
		[Register ("setVideoSurface", "(Landroid/view/Surface;)V", "")]
		public virtual unsafe void SetVideoSurface (global::Android.Views.Surface p0)
		{
			if (id_setVideoSurface_Landroid_view_Surface_ == IntPtr.Zero)
			    id_setVideoSurface_Landroid_view_Surface_ = JNIEnv.GetMethodID (class_ref, "setVideoSurface", "(Landroid/view/Surface;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_setVideoSurface_Landroid_view_Surface_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSurface", "(Landroid/view/Surface;)V"), __args);
		}

		static IntPtr id_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_;
		[Register ("setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V", "")]
		public virtual unsafe void SetVideoSurfaceHolder (global::Android.Views.ISurfaceHolder p0)
		{
			if (id_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_ == IntPtr.Zero)
			    id_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_ = JNIEnv.GetMethodID (class_ref, "setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_setVideoSurfaceHolder_Landroid_view_SurfaceHolder_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSurfaceHolder", "(Landroid/view/SurfaceHolder;)V"), __args);
		}

		static IntPtr id_setVideoSurfaceView_Landroid_view_SurfaceView_;
		[Register ("setVideoSurfaceView", "(Landroid/view/SurfaceView;)V", "")]
		public virtual unsafe void SetVideoSurfaceView (global::Android.Views.SurfaceView p0)
		{
			if (id_setVideoSurfaceView_Landroid_view_SurfaceView_ == IntPtr.Zero)
			    id_setVideoSurfaceView_Landroid_view_SurfaceView_ = JNIEnv.GetMethodID (class_ref, "setVideoSurfaceView", "(Landroid/view/SurfaceView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_setVideoSurfaceView_Landroid_view_SurfaceView_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoSurfaceView", "(Landroid/view/SurfaceView;)V"), __args);
		}

		static IntPtr id_setVideoTextureView_Landroid_view_TextureView_;
		[Register ("setVideoTextureView", "(Landroid/view/TextureView;)V", "")]
		public virtual unsafe void SetVideoTextureView (global::Android.Views.TextureView p0)
		{
			if (id_setVideoTextureView_Landroid_view_TextureView_ == IntPtr.Zero)
			    id_setVideoTextureView_Landroid_view_TextureView_ = JNIEnv.GetMethodID (class_ref, "setVideoTextureView", "(Landroid/view/TextureView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_setVideoTextureView_Landroid_view_TextureView_, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVideoTextureView", "(Landroid/view/TextureView;)V"), __args);
		}

		static IntPtr id_stop;
		[Register ("stop", "()V", "")]
		public virtual unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
			    id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_stop);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		static IntPtr id_stop_Z;
		[Register ("stop", "(Z)V", "")]
		public virtual unsafe void Stop (bool p0)
		{
			if (id_stop_Z == IntPtr.Zero)
			    id_stop_Z = JNIEnv.GetMethodID (class_ref, "stop", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (((object) this).GetType () == ThresholdType)
			    JNIEnv.CallVoidMethod (Handle, id_stop_Z, __args);
			else
			    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "(Z)V"), __args);
		}
	}
}
