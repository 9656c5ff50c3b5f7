/*
 * Connects a Forms MediaElementExoplayer to an ExoPlayer instance, shown in a PlayerView, for HLS
 * playback. The element raises request events, and OnElementChanged wires them to handlers that
 * act on the shared mPlayer; each of those handlers ignores the request while mPlayer is null. An
 * initialize request must come first, because it creates the player and the view, makes the view
 * the native control and prepares the Source. Changes to Source, Position and AutoPlay are pushed
 * to the player, and player state changes come back as the element's Status and the window's
 * keep-screen-on flag.
 */
using System;
using Xamarin.Forms;
using Rox;
using Xamarin.Forms.Platform.Android;
using Com.Google.Android.Exoplayer2.UI;
using Belvolio.Cydelia.Player;
using Com.Google.Android.Exoplayer2.Source.Hls;
using Android.Net;
using Com.Google.Android.Exoplayer2.Upstream;
using Android.OS;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Util;
using Com.Google.Android.Exoplayer2.Upstream.Cache;
using Com.Google.Android.Exoplayer2.Source.Ads;
using Com.Google.Android.Exoplayer2;
using Android.Content;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Com.Google.Android.Exoplayer2.Trackselection;

[assembly: ExportRenderer(typeof(MediaElementExoplayer), typeof(MediaElementExoplayerRenderer))]

namespace Belvolio.Cydelia.App.Droid.Renderers
{
    public class MediaElementExoplayerRenderer : ViewRenderer<MediaElementExoplayer, PlayerView>, Com.Google.Android.Exoplayer2.IPlayerEventListener
    {
		/// <summary>
		/// Static, so every renderer instance shares it; it is passed to both the track selector
		/// and the data sources, so measured bandwidth drives adaptive track choice.
		/// </summary>
		private static readonly Com.Google.Android.Exoplayer2.Upstream.DefaultBandwidthMeter sBandwidthMeter = new Com.Google.Android.Exoplayer2.Upstream.DefaultBandwidthMeter();
		private PlayerView mPlayerView;
		/// <summary>
		/// Null until InitializePlayer runs, and null again after a stop request or Dispose.
		/// </summary>
		private SimpleExoPlayer mPlayer;
		private EventLogger mEventLogger;

		public MediaElementExoplayerRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<MediaElementExoplayer> e)
        {
            base.OnElementChanged(e);
            // The new element is subscribed and the old one unsubscribed, so a reused renderer
            // stops reacting to a detached element's requests.
            if (e.NewElement != null)
            {
                e.NewElement.UpdateStatus += OnUpdateStatus;
                e.NewElement.InitializePlayerRequested += OnInitializePlayerRequested;
                e.NewElement.PlayRequested += OnPlayRequested;
                e.NewElement.PauseRequested += OnPauseRequested;
                e.NewElement.StopRequested += OnStopRequested;
                e.NewElement.HideControllerRequested += OnHideControllerRequested;
                e.NewElement.MuteRequested += OnMuteRequested;
            }

            if (e.OldElement != null)
            {
                e.OldElement.UpdateStatus -= OnUpdateStatus;
                e.OldElement.InitializePlayerRequested -= OnInitializePlayerRequested;
                e.OldElement.PlayRequested -= OnPlayRequested;
                e.OldElement.PauseRequested -= OnPauseRequested;
                e.OldElement.StopRequested -= OnStopRequested;
                e.OldElement.HideControllerRequested -= OnHideControllerRequested;
                e.OldElement.MuteRequested -= OnMuteRequested;
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(sender, args);

            // A new Source prepares the existing player again; before initialization Play does
            // nothing because mPlayer is null.
            if (args.PropertyName == nameof(MediaElementExoplayer.Source))
            {
                this.Play();
              
                return;
            }

            if (args.PropertyName == nameof(MediaElementExoplayer.Position))
            {
                if (mPlayer != null)
                {
                    // Positions written back by OnUpdateStatus match the player and stay under the
                    // threshold, so they cause no seek. For example, with the player at 5000 ms,
                    // an element value of 5800 ms is ignored, while 7200 ms seeks to 7200.
                    if (Math.Abs(mPlayer.CurrentPosition - Element.Position.TotalMilliseconds) > 1000.0d) // only update if the player is more than 1 sec out of sync with the element
                    {
                        mPlayer.SeekTo((long)Element.Position.TotalMilliseconds);
                    }
                }

                return;
            }

            if (args.PropertyName == nameof(MediaElementExoplayer.AutoPlay))
            {
                if (mPlayer != null)
                {
                    mPlayer.PlayWhenReady = Element.AutoPlay;
                }

                return;
            }
        }

        /// <summary>
        /// Copies the player's current position into the element's Position through
        /// SetValueFromRenderer; it runs only when the element raises UpdateStatus, so the element
        /// decides how often the value is refreshed.
        /// </summary>
        private void OnUpdateStatus(object sender, EventArgs args)
        {
            if (mPlayer != null)
            {
                var position = TimeSpan.FromMilliseconds(mPlayer.CurrentPosition);
                ((IElementController)Element).SetValueFromRenderer(MediaElementExoplayer.PositionProperty, position);
            }
        }

        /// <summary>
        /// The listener is removed before stop and release, so no state callbacks reach this
        /// renderer during teardown; the keep-screen-on flag set during playback is then cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (mPlayer != null)
            {
                mPlayer.RemoveListener(this);

                mPlayer.Stop();
                mPlayer.Release();
                mPlayer = null;
            }

            ((global::Android.App.Activity)Context).Window.DecorView.RootView.KeepScreenOn = false;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the player only once: an adaptive track selector driven by the shared bandwidth
        /// meter, a logger tied to that selector, the player itself and a PlayerView that hosts it.
        /// The view is made the native control before Play prepares the source.
        /// </summary>
        private void InitializePlayer()
        {
            if (this.mPlayer == null)
            {
                var trackSelector = new DefaultTrackSelector(new Com.Google.Android.Exoplayer2.Trackselection.AdaptiveTrackSelection.Factory(sBandwidthMeter));
                mEventLogger = new EventLogger(trackSelector);

                mPlayer = ExoPlayerFactory.NewSimpleInstance(Context, trackSelector);
                // The player starts paused and waits for a play request or an AutoPlay change.
                mPlayer.PlayWhenReady = false;
                mPlayer.AddListener(this);
                mPlayerView = new PlayerView(Context)
                {
                    Player = mPlayer
                };

                SetNativeControl(mPlayerView);
                this.Play();
            }
        }

        /// <summary>
        /// Parses Source as a URI and prepares an HLS media source that loads over HTTP with a
        /// fixed user agent. Source events go to mEventLogger through a Handler bound to the
        /// current thread's looper. Preparing does not start playback unless PlayWhenReady is
        /// already true.
        /// </summary>
        private void Play()
        {
            if (mPlayer != null)
            {
                if (Element.Source != null)
                {
                    global::Android.Net.Uri hls = global::Android.Net.Uri.Parse(Element.Source);
                    Handler mainHandler = new Handler();
                    String userAgent = "ZENRIRELAndroid";

                    DefaultDataSourceFactory dataSourceFactory = new DefaultDataSourceFactory(Context, sBandwidthMeter,
                                                                                            new DefaultHttpDataSourceFactory(userAgent, sBandwidthMeter));
                    
                    HlsMediaSource hlsMediaSource = new HlsMediaSource(hls, dataSourceFactory, mainHandler, mEventLogger);
                    mPlayer.Prepare(hlsMediaSource);
                }
            }
        }

        /// <summary>
        /// The request is ignored when a player already exists, so repeated requests keep the
        /// current player.
        /// </summary>
        void OnInitializePlayerRequested(object sender, EventArgs args)
        {
            if (mPlayer == null)
            {
                this.InitializePlayer();
				this.Play();
            }
        }

        void OnPlayRequested(object sender, EventArgs args)
        {
            if (mPlayer != null)
            {
                mPlayer.PlayWhenReady = true;
            }
        }

        void OnPauseRequested(object sender, EventArgs args)
        {
            if (mPlayer != null)
            {
                mPlayer.PlayWhenReady = false;
            }
        }

        /// <summary>
        /// Releases the player completely; after this, play, pause and mute requests do nothing
        /// until initialization is requested again.
        /// </summary>
        void OnStopRequested(object sender, EventArgs args)
        {
            if (mPlayer != null)
            {
                mPlayer.Stop();
                mPlayer.RemoveListener(this);
                mPlayer.Release();
                mPlayer = null;
            }
        }

        void OnHideControllerRequested(object sender, EventArgs args)
        {
            if (mPlayer != null)
            {
                this.mPlayerView.UseController = false;
            }
        }

        /// <summary>
        /// Mute is all or nothing: true sets the volume to 0, and false restores full volume 1.
        /// </summary>
        void OnMuteRequested(object sender, EventArgs args)
        {
            var boolEventArgs = args as BoolValueEventArgs;
            if (mPlayer != null)
            {
                if (boolEventArgs.value)
                {
                    mPlayer.Volume = 0.0f;
                }
                else
                {
                    mPlayer.Volume = 1.0f;
                }
            }
        }

        void OnAutoplayRequested(object sender, EventArgs args)
        {
            var boolEventArgs = args as BoolValueEventArgs;
            if (mPlayer != null)
            {
                mPlayer.PlayWhenReady = boolEventArgs.value;
            }
        }

        /// <summary>
        /// KeepScreenOn is true only while playback is wanted and the state is buffering or ready,
        /// so the screen may sleep when paused, idle or ended. Status becomes Paused for ended and
        /// idle, becomes Playing or Paused for ready depending on playWhenReady, and stays
        /// unchanged while buffering.
        /// </summary>
        void IPlayerEventListener.OnPlayerStateChanged(bool playWhenReady, int playbackState)
        {
            if (playWhenReady == true && playbackState != SimpleExoPlayer.StateIdle && playbackState != SimpleExoPlayer.StateEnded)
            {
                ((global::Android.App.Activity)Context).Window.DecorView.RootView.KeepScreenOn = true;
            }
            else
            {
                ((global::Android.App.Activity)Context).Window.DecorView.RootView.KeepScreenOn = false;
            }

            switch (playbackState)
            {
                case SimpleExoPlayer.StateBuffering:
                    break;
                case SimpleExoPlayer.StateEnded:
                    ((IVideoPlayerController)Element).Status = VideoStatus.Paused;
                    break;
                case SimpleExoPlayer.StateIdle:
                    ((IVideoPlayerController)Element).Status = VideoStatus.Paused;
                    break;
                case SimpleExoPlayer.StateReady:
                    if (playWhenReady)
                    {
                        ((IVideoPlayerController)Element).Status = VideoStatus.Playing;
                    }
                    else
                    {
                        ((IVideoPlayerController)Element).Status = VideoStatus.Paused;
                    }
                    break;
                default:
                    break;
            }
        }



        void IPlayerEventListener.OnLoadingChanged(bool p0)
        {

        }

        void IPlayerEventListener.OnPlaybackParametersChanged(PlaybackParameters p0)
        {

        }

        void IPlayerEventListener.OnPlayerError(ExoPlaybackException p0)
        {

        }

        void IPlayerEventListener.OnPositionDiscontinuity(int p0)
        {

        }

        void IPlayerEventListener.OnRepeatModeChanged(int p0)
        {

        }

        void IPlayerEventListener.OnSeekProcessed()
        {

        }

        void IPlayerEventListener.OnShuffleModeEnabledChanged(bool p0)
        {

        }

        void IPlayerEventListener.OnTimelineChanged(Timeline p0, Java.Lang.Object p1, int p2)
        {

        }

        void IPlayerEventListener.OnTracksChanged(Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, TrackSelectionArray p1)
        {

        }
    }
}
