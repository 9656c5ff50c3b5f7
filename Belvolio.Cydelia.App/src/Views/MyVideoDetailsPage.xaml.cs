/*
 * A video details page that moves its player in and out of full screen according to playback state
 * and device orientation. Initialise loads the XAML and watches the player's IsPlaying. The page
 * listens for orientation changes only between OnAppearing and OnDisappearing. Leaving the page
 * stops playback and returns to portrait. SetVideoViewFullScreen, from IFullScreenVideoContainer,
 * hides or restores the page chrome and resizes the video row.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.Components;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyVideoDetailsPage : MyVideoDetailsPageBase, Helpers.IFullScreenVideoContainer
	{      
		MetaView mMetaView;


        public MyVideoDetailsPage ()
		{
        }
        public MyVideoDetailsPage(VideoDetailsViewModel vm)
        {
            ViewModel = vm;
        }
        protected override void Initialise()
        {
            Title = "MY VIDEO";

            InitializeComponent();

            // When playback starts, the player goes full screen only if the device is already
            // landscape. When playback stops, passing Portrait always ends full screen.
            ctlVideoPlayer.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "IsPlaying")
                {
                    if (ctlVideoPlayer.IsPlaying)
                    {
                        SetPlayerFullScreen(App.Current.DeviceOrientation);
                    }
                    else
                    {
                        SetPlayerFullScreen(Utility.Orientation.Portrait);
                    }
                }
            };
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The MetaView is built from the current ViewModel and kept in mMetaView. Comments are
            // added with ShowQuestion off.
            pnlTabBar.AddContent(mMetaView = new MetaView(ViewModel));
            pnlTabBar.AddContent(new CommentsListView
            {
                ShowQuestion = false
            });
        }
        private void OnAppSuspended(object sender, EventArgs e)
        {
            // This runs only on iOS with a playing video. Full screen and immersive mode are
            // cleared first, then Stop is queued on the main thread.
            if (Device.RuntimePlatform == "iOS" && ctlVideoPlayer.IsPlaying)
            {
                if (ctlVideoPlayer.IsFullScreen)
                {
                    App.Current.IsImmersive = false;
                    ctlVideoPlayer.IsFullScreen = false;
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    ctlVideoPlayer.Stop();
                });
            }
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.Current.OrientationChanged += App_OrientationChanged;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (ctlVideoPlayer.IsPlaying)
            {
                App.Current.IsImmersive = false;
                ctlVideoPlayer.IsFullScreen = false;
            }
            ctlVideoPlayer.Stop();
            App.Current.OrientationChanged -= App_OrientationChanged;
            App.Current.PageOrientation = Utility.Orientation.Portrait;
        }
        private void App_OrientationChanged(object sender, Utility.Orientation o)
        {
            // Portrait passes even when nothing is playing, so a stopped player still leaves full
            // screen. Landscape while stopped changes nothing.
            if(ctlVideoPlayer.IsPlaying || o == Utility.Orientation.Portrait)
                SetPlayerFullScreen(o);
        }
        private void SetPlayerFullScreen(Utility.Orientation o)
        {
            // Landscape and ReverseLandscape give true; every other orientation gives false.
            ctlVideoPlayer.IsFullScreen = o == Utility.Orientation.Landscape || o == Utility.Orientation.ReverseLandscape;
        }
		public void SetVideoViewFullScreen(bool fullScreen)
		{
			if (fullScreen)
			{
				NavigationPage.SetHasNavigationBar(this, false);
				ctlHeadingBar.IsVisible = false;
				pnlOptions.IsVisible = false;
                pnlContent.RowDefinitions[1].Height = new GridLength(1, GridUnitType.Star);
                App.Current.PageOrientation = App.Current.DeviceOrientation;
            }
			else
			{
				NavigationPage.SetHasNavigationBar(this, true);
                ctlHeadingBar.IsVisible = true;
                pnlOptions.IsVisible = true;
                pnlContent.RowDefinitions[1].Height = Globals.VideoItemHeight;
                App.Current.PageOrientation = Utility.Orientation.Portrait;
            }
		}
	}
}
