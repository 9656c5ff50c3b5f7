/*
 * Plays a video full screen for a VideoDetailsViewModel, restoring the saved player position (and,
 * on iOS, the mute state) when the page appears and writing them back to the view model's Video
 * when it disappears. While the page is shown, the app may rotate and the page follows orientation
 * changes. Landscape hides the header row and turns on immersive mode, and portrait brings the
 * header back. Leaving the page stops playback, removes the handlers and locks the app back to
 * portrait.
 */
using System;
using FFImageLoading.Forms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.Sdk.Models;
using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.Sdk;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Utility;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FullscreenVideoPage : FullscreenVideoPageBase
	{
		public FullscreenVideoPage ()
		{
		}

		/// <summary>
		/// OnAppearing and OnDisappearing read ViewModel.Video, so the view model passed here must
		/// carry a Video.
		/// </summary>
		public FullscreenVideoPage(VideoDetailsViewModel vm) {
			ViewModel = vm;
		}

        protected override void Initialise()
		{
			InitializeComponent ();
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

            // On Android the player is shown, set up, started and unmuted on every appearance.
            // Other platforms apply the stored mute flag instead.
            if(Device.RuntimePlatform == "Android")
            {
                cmpVideoView.IsVisible = true;
                cmpVideoView.InitializePlayer();
                cmpVideoView.Start();
                cmpVideoView.Mute(false);
            }
			else
			{
				cmpVideoView.Mute(ViewModel.Video.MutePlayer);
			}

            // Resumes playback from the last saved position.
            cmpVideoView.Position = ViewModel.Video.PlayerPosition;

            App.Current.AllowRotation = true;
			App.Current.OrientationChanged += App_OrientationChanged;
			// Pauses playback when the app is suspended while the page is shown.
			App.Current.Suspended += OnAppSuspended;

			// Applies the current orientation right away, so the layout is correct before any
			// change event arrives.
			SetupOrientation(App.Current.DeviceOrientation);
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

            if (Device.RuntimePlatform == "iOS")
            {
                ViewModel.Video.MutePlayer = cmpVideoView.Muted;
            }

            // Position is read before Stop so the saved value is where playback actually was.
            ViewModel.Video.PlayerPosition = cmpVideoView.Position;
            cmpVideoView.Stop();

			App.Current.AllowRotation = false;
			App.Current.IsImmersive = false;
			// These removals match the subscriptions in OnAppearing, so repeated visits do not
			// stack handlers.
			App.Current.OrientationChanged -= App_OrientationChanged;
			App.Current.Suspended -= OnAppSuspended;
			App.Current.PageOrientation = Belvolio.Utility.Orientation.Portrait;
		}

        private void OnAppSuspended(object sender, EventArgs e)
        {
            cmpVideoView.Pause();
        }

		private void App_OrientationChanged(object sender, Belvolio.Utility.Orientation o)
		{
			SetupOrientation(o);
		}

		private void SetupOrientation(Belvolio.Utility.Orientation o)
		{
			if (o == Belvolio.Utility.Orientation.Landscape || o == Belvolio.Utility.Orientation.ReverseLandscape)
			{
				App.Current.IsImmersive = true;
				pnlContent.RowDefinitions[0].Height = new GridLength(0);

				App.Current.PageOrientation = App.Current.DeviceOrientation;
			}
			else
			{
				App.Current.IsImmersive = false;

				// The portrait header is 40 units high on Android phones and 64 elsewhere; an
				// Android tablet, for example, gets 64.
				if (Device.RuntimePlatform == "Android" && Device.Idiom == TargetIdiom.Phone) {
					pnlContent.RowDefinitions[0].Height = new GridLength(40);
				} else {
					pnlContent.RowDefinitions[0].Height = new GridLength(64);
				}

				App.Current.PageOrientation = Belvolio.Utility.Orientation.Portrait;
			}
		}

        async void cntDone_Tapped(object s, EventArgs e)
        {
            await App.Current.NavigationService.GoBackModal();
        }
	}


	public abstract class FullscreenVideoPageBase : BoundContentPage<VideoDetailsViewModel>
	{
	}
}
