/*
 * Shows a list of clubs and, in the cntVideosList host, the video list of a chosen club, with the
 * view model deciding which is shown. Initialise builds the view model, loads channels and
 * subscribes to push and view model events for the page's lifetime. OnAppearing and OnDisappearing
 * add and remove the back-button and resume handlers and start or stop playback. The view model's
 * ClubVideosSelected event moves a page's content into the host, and ClubsSelected empties it.
 */
using System;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.ViewModels;


namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClubsPage : ClubsPageBase
    {
		protected override void Initialise()
		{
            // Created before anything else so the handlers and commands used below have an
            // instance.
            ViewModel = new ClubsViewModel();
			InitializeComponent();

            ViewModel.LoadChannels();

            // Never unsubscribed here, so deep links are still handled while the page is hidden.
            App.Current.PushReceived += App_PushReceived;

            // Used to clear the list of club videos when the club list is displayed
            ViewModel.ClubsSelected += ViewModel_ClubsSelected;
            ViewModel.ClubVideosSelected += ViewModel_ClubVideosSelected;
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();

            App.Current.Resumed += OnAppResumed;

            // Toolbars
            ToolbarItems.Clear();

            // The toolbar was just cleared, so repeated appearances never stack duplicate upgrade
            // buttons.
            if (Globals.IsGuestUser)
            {
                ToolbarItems.Add(new ToolbarItem
                {
                    Order = ToolbarItemOrder.Primary,
                    Priority = (OnPlatform<int>)Resources["Priority2"],
                    Icon = "upgrade_icon.png",
                    Command = ViewModel.UpgradeCommand,
                });
            }

            // Playback
            (BindingContext as ClubsViewModel).ResumeVideoPlayer();

            // Added on every appearance and removed in OnDisappearing, so only one subscription
            // exists while visible.
            App.Current.BackButtonPressed += App_BackButtonPressed;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            (BindingContext as ClubsViewModel).StopVideoPlayer();

            App.Current.BackButtonPressed -= App_BackButtonPressed;
            App.Current.Resumed -= OnAppResumed;
        }

        /// <summary>
        /// Resume playback when the app resumes while club videos are showing
        /// </summary>
        void OnAppResumed(object sender, EventArgs e)
        {
            if (ViewModel.ShowingClubVideos)
            {
                ViewModel.ResumeVideoPlayer();
            }
        }

        #region APP NOTIFICATIONS

        void App_PushReceived(object sender, EventArgs e)
        {
            ViewModel.HandleDeepLink();
        }

        #endregion

        #region DEVICE BUTTONS

        /// <summary>
        /// Back button on device
        /// </summary>
        private void App_BackButtonPressed(object sender, BackButtonPressedEventArgs ea)
        {
            if (ViewModel.ShowingClubVideos)
            {
                ViewModel.ShowClubs();
                // Handled stops default back navigation; while clubs are showing, the press passes
                // through.
                ea.Handled = true;
            }
        }

        #endregion


        #region VIEW MODEL EVENTS

        void ViewModel_ClubsSelected(object sender, EventArgs e)
        {
            cntVideosList.Content = null;
        }

        void ViewModel_ClubVideosSelected(object sender, Xamarin.Forms.ContentPage page)
        {
            var view = page.Content;
            // The view now lives outside its page, so it would otherwise inherit cntVideosList's
            // binding context instead of its own.
            view.BindingContext = page.BindingContext;
            cntVideosList.Content = view;
        }

        #endregion
    }


    public abstract class ClubsPageBase : BoundContentPage<ClubsViewModel>
    {
    };
}
