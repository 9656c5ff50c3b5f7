/*
 * Wraps a media player control with a thumbnail and a tappable play overlay, and exposes the
 * player's state as bindable properties. The constructor mirrors the player's Status, Position and
 * Duration into IsPlaying, Position and Duration. Tapping the overlay either sends a guest at the
 * watch limit to registration or starts playback, counting a watched video if it is still playing
 * ten seconds later. Setting IsFullScreen passes the state to enclosing full-screen containers,
 * the player and the app.
 */
using System;
using System.ComponentModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Plugin.Settings.Abstractions;

using Belvolio.Cydelia.Player;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.App.Helpers;

using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.App.ViewModels.User;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Belvolio.Cydelia.App.Controls
{
    public partial class VideoPlayer : ContentView
    {
        /// <summary>
        /// Copy of IsPlaying kept by IsPlayingPropertyChanged and cleared by Stop; the ten-second
        /// timer in the tap handler reads it to decide whether to count a view.
        /// </summary>
        private bool mIsPlaying;

        #region Bindable Properties
        public static readonly BindableProperty VideoSourceProperty = BindablePropertyEx.Create<VideoPlayer, Uri>(nameof(VideoSource), propertyChanged: (vp, ov, nv) => vp.VideoSourcePropertyChanged(nv));

        public static readonly BindableProperty ThumbnailSourceProperty = BindablePropertyEx.Create<VideoPlayer, string>(nameof(ThumbnailSource), propertyChanged: (vp, ov, nv) => vp.ThumbnailSourcePropertyChanged(nv));

        public static readonly BindableProperty IsFullScreenProperty = BindablePropertyEx.Create<VideoPlayer, bool>(nameof(IsFullScreen), defaultValue: false, propertyChanged: (vp, ov, nv) => vp.IsFullScreenPropertyChanged(nv));

        /// <summary>
        /// Defaults to false; every change, including those copied from the player's Status, goes
        /// through IsPlayingPropertyChanged.
        /// </summary>
        public static readonly BindableProperty IsPlayingProperty = BindablePropertyEx.Create<VideoPlayer, bool>(nameof(IsPlaying), defaultValue: false, propertyChanged: (vp, ov, nv) => vp.IsPlayingPropertyChanged(nv));

        public static readonly BindableProperty PositionProperty = BindablePropertyEx.Create<VideoPlayer, TimeSpan>(nameof(Position), propertyChanged: (vp, ov, nv) => vp.PositionPropertyChanged(nv));

        public static readonly BindableProperty DurationProperty = BindablePropertyEx.Create<VideoPlayer, TimeSpan>(nameof(Duration), propertyChanged: (vp, ov, nv) => vp.DurationPropertyChanged(nv));
        #endregion

        public VideoPlayer()
        {
            InitializeComponent();

            // Status maps to a bool: only Playing gives true, and any other status sets IsPlaying
            // to false.
            ctlVideoPlayer.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(MediaElementExoplayer.Status))
                {
                    IsPlaying = ctlVideoPlayer.Status == VideoStatus.Playing;
                }
                else if (e.PropertyName == nameof(MediaElementExoplayer.Position))
                {
                    Position = ctlVideoPlayer.Position;
                }
                else if (e.PropertyName == nameof(MediaElementExoplayer.Duration))
                {
                    Duration = ctlVideoPlayer.Duration;
                }
            };
        }

        public void InitializePlayer()
        {
            ctlVideoPlayer.InitializePlayer();
        }

        public void Stop()
        {
            // Shows the thumbnail and overlay again so the next tap restarts playback, and clears
            // the flag at once so a pending ten-second timer does not count this view.
            ctlVideoPlayer.Stop();
            imgThumbnail.IsVisible = true;
            cntPlayOverlay.IsVisible = true;
            mIsPlaying = false;
        }

        public void Pause()
        {
            // Unlike Stop, the flag is left as is here; it changes only when the player reports a
            // new Status.
            ctlVideoPlayer.Pause();
            imgThumbnail.IsVisible = true;
            cntPlayOverlay.IsVisible = true;
        }

        async void cntPlayOverlay_Tapped(object s, EventArgs e)
        {
            // Guests who have reached 20 watched videos are sent to registration and playback does
            // not start; at 19 the tap plays normally.
            if (Globals.IsGuestUser && Settings.GuestVideosWatched >= 20)
            {
                await App.Current.NavigationService.NavigateTo(new RegisterAccountPage(new RegisterAccountViewModel(true)));
                return;
            }

            imgThumbnail.IsVisible = false;
            cntPlayOverlay.IsVisible = false;

            ctlVideoPlayer.Start();

            // Returning false makes the timer fire once; the counter goes up only if playback is
            // still on after ten seconds, and there is no guest check here, so it counts for any
            // user.
            Device.StartTimer(TimeSpan.FromSeconds(10), () =>
            {
                if (mIsPlaying)
                {
                    Settings.GuestVideosWatched++;
                }

                return false;
            });
        }

        #region Bindable Property Handlers
        private void VideoSourcePropertyChanged(Uri newValue)
        {
        }

        public Uri VideoSource
        {
            get { return GetValue(VideoSourceProperty) as Uri; }
            set { SetValue(VideoSourceProperty, value); }
        }

        private void ThumbnailSourcePropertyChanged(string newValue)
        {
            // Any exception from setting the image source is swallowed, so a bad thumbnail value
            // does not propagate out of the property change.
            try
            {
                imgThumbnail.Source = newValue;
            }
            catch (Exception)
            {
                ;
            }
        }

        public string ThumbnailSource
        {
            get { return (string)GetValue(ThumbnailSourceProperty); }
            set { SetValue(ThumbnailSourceProperty, value); }
        }

        public void IsFullScreenPropertyChanged(bool isFullScreen)
        {
            // Walks up from the direct parent while each element is an IFullScreenVideoContainer,
            // notifying each; the first ancestor that is not one ends the walk, so if the parent
            // itself is not a container, none is notified.
            for (var child = Parent as Element; child != null; child = (child as IFullScreenVideoContainer as Element)?.Parent)
            {
                var container = child as IFullScreenVideoContainer;
                container?.SetVideoViewFullScreen(isFullScreen);
            }

            // The player and the app's immersive mode follow the same value after the containers
            // are updated.
            ctlVideoPlayer.FullScreen = isFullScreen;
            App.Current.IsImmersive = isFullScreen;
        }

        public void IsPlayingPropertyChanged(bool isPlaying)
        {
            mIsPlaying = isPlaying;

            // Rotation is allowed only while the player is playing.
            App.Current.AllowRotation = isPlaying;
        }

        public bool IsFullScreen
        {
            get { return (bool)GetValue(IsFullScreenProperty); }
            set { SetValue(IsFullScreenProperty, value); }
        }

        public bool IsPlaying
        {
            get { return (bool)GetValue(IsPlayingProperty); }
            set { SetValue(IsPlayingProperty, value); }
        }

        public void PositionPropertyChanged(TimeSpan newValue)
        {

        }

        public TimeSpan Position
        {
            get { return (TimeSpan)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        public void DurationPropertyChanged(TimeSpan newValue)
        {

        }

        public TimeSpan Duration
        {
            get { return (TimeSpan)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }
        #endregion
    }
}
