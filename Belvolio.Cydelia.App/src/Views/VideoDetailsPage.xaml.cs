/*
 * Video details screen that ties the embedded player's full-screen state to device orientation.
 * When playback starts, the player goes full screen if the device is in either landscape
 * orientation. Stopping playback or turning to portrait takes it out. SetVideoViewFullScreen hides
 * the navigation bar, header and comments and stretches the video row, or restores them.
 * Orientation and suspend handlers are attached on appearing and removed on disappearing, which
 * also stops playback and sets the page back to portrait.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.App.Helpers;

using Belvolio.Utility;
using Belvolio.Cydelia.App.Components;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoDetailsPage : VideoDetailsPageBase, IFullScreenVideoContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VideoDetailsPage" /> class.
        /// </summary>
        public VideoDetailsPage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VideoDetailsPage" /> class.
        /// </summary>
        /// <param name="vm">The v.m.</param>
        public VideoDetailsPage(VideoDetailsViewModel vm)
        {
            // The inherited setter also sets BindingContext, so the base OnAppearing keeps this
            // view model and does not create a default one.
            ViewModel = vm;
        }

        /// <summary>
        /// The initialise method specified by the base class signature
        /// </summary>
        protected override void Initialise()
        {
            // The XAML controls must exist before the handler below can reference cmpVideoView.
            InitializeComponent();
            
            // full screen toggling
            cmpVideoView.VideoPlayer.PropertyChanged += (s, e) =>
            {
                // Only changes to IsPlaying are acted on, and the property is matched by its name
                // string.
                if (e.PropertyName == "IsPlaying")
                {
                    // For example, starting playback while the device is landscape makes the
                    // player full screen. Stopping passes Portrait, which clears full screen.
                    if (cmpVideoView.VideoPlayer.IsPlaying)
                    {
                        // when video starts playing
                        SetPlayerFullScreen(App.Current.DeviceOrientation);
                    }
                    else
                    {
                        // when video is stopped
                        SetPlayerFullScreen(Orientation.Portrait);
                    }
                }
            };
        }

        private void OnAppSuspended(object sender, EventArgs e)
        {
            // This applies only on iOS and only while the player is playing. Immersive mode and
            // full screen are cleared before the player is stopped.
            if (Device.RuntimePlatform == Device.iOS && cmpVideoView.VideoPlayer.IsPlaying)
            {
                if (cmpVideoView.VideoPlayer.IsFullScreen)
                {
                    App.Current.IsImmersive = false;
                    cmpVideoView.VideoPlayer.IsFullScreen = false;
                }

                // The stop is queued to the main thread, so it runs after this handler returns.
                Device.BeginInvokeOnMainThread(() =>
                {
                    cmpVideoView.VideoPlayer.Stop();
                });
            }
        }

        /// <summary>
        /// What to do on appearing.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            // On Android the player is initialised again every time the page appears.
            if (Device.RuntimePlatform == Device.Android)
            {
                cmpVideoView.VideoPlayer.InitializePlayer();
            }

            // These subscriptions are removed in OnDisappearing, so repeated appear and disappear
            // cycles do not stack up handlers.
            App.Current.OrientationChanged += App_OrientationChanged;
            App.Current.Suspended += OnAppSuspended;
        }

        /// <summary>
        /// What to do when disappearing
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Full screen is cleared only if the player is still playing, but Stop runs in every
            // case.
            if (cmpVideoView.VideoPlayer.IsPlaying)
            {
                App.Current.IsImmersive = false;
                cmpVideoView.VideoPlayer.IsFullScreen = false;
            }

            cmpVideoView.VideoPlayer.Stop();

            App.Current.OrientationChanged -= App_OrientationChanged;
            App.Current.Suspended -= OnAppSuspended;
            App.Current.PageOrientation = Orientation.Portrait;
        }

        private void App_OrientationChanged (object sender, Orientation o)
        {
            // While the player is not playing, turning to landscape is ignored, but turning to
            // portrait still clears full screen.
            if (cmpVideoView.VideoPlayer.IsPlaying || o == Orientation.Portrait)
            {
                SetPlayerFullScreen(o);
            }
        }

        private void SetPlayerFullScreen(Orientation o)
        {
            // Only Landscape and ReverseLandscape count as full screen. Any other orientation
            // value sets IsFullScreen to false.
            cmpVideoView.VideoPlayer.IsFullScreen = o == Orientation.Landscape || o == Orientation.ReverseLandscape;
        }

        public void SetVideoViewFullScreen(bool fullScreen)
        {
            if (fullScreen)
            {
                NavigationPage.SetHasNavigationBar(this, false);
                
                cmpHeaderView.IsVisible = false;
                cmpCommentsView.IsVisible = false;
                // In full screen the second grid row takes all remaining space (Star). Otherwise
                // it sizes to its content (Auto), as restored below.
                pnlContent.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                
                // In full screen the page follows the current device orientation. Leaving full
                // screen locks it back to portrait.
                App.Current.PageOrientation = App.Current.DeviceOrientation;
            }
            else
            {
                NavigationPage.SetHasNavigationBar(this, true);
                
                cmpHeaderView.IsVisible = true;
                cmpCommentsView.IsVisible = true;
                pnlContent.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Auto);
                
                App.Current.PageOrientation = Orientation.Portrait;
            }
        }
    }

    /// <summary>
    /// Video details page base.
    /// </summary>
    public abstract class VideoDetailsPageBase : BoundContentPage<VideoDetailsViewModel>
    {
        /// <summary>
        /// This fixes the bound view model type to VideoDetailsViewModel. When no view model is
        /// supplied, its parameterless constructor provides the default one.
        /// </summary>
        protected VideoDetailsPageBase() { }
    }
}
