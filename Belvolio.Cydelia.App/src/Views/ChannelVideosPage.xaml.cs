/*
 * Ties video playback on this page to page and app lifecycle events. While the page is shown, it
 * listens for the app's Resumed event and asks the view model to resume playback. On appearing it
 * also resumes playback when the list's top item index is 0. On disappearing or disposal it stops
 * the player for the selected item.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChannelVideosPage : ChannelVideosPageBase
    {
        public ChannelVideosPage()
        {
        }

        public ChannelVideosPage(ChannelVideosViewModel vm)
        {
            ViewModel = vm;
        }

        protected override void Initialise()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page checks IsVisible before resuming, so a resume is not sent to a page that is
        /// hidden.
        /// </summary>
        void OnAppResumed(object sender, EventArgs e)
        {
            if (IsVisible)
                (BindingContext as ChannelVideosViewModel).ResumeVideoPlayer();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // This handler is removed in OnDisappearing, so each appearance adds just one
            // subscription and repeated visits do not stack duplicate handlers.
            App.Current.Resumed += OnAppResumed;
            // Playback resumes on appearing only while the list is at its first item, where
            // TopItemIndex is 0.
            if (ctlPagingListView.TopItemIndex == 0)
            {
                (BindingContext as ChannelVideosViewModel).ResumeVideoPlayer();
            }
        }

        protected override void OnDisappearing()
        {
            StopPlayer();
            base.OnDisappearing();
            App.Current.Resumed -= OnAppResumed;
        }

        protected override void Dispose(bool disposing)
        {
            StopPlayer();
            Dispose();
        }

        public void StopPlayer()
        {
            var bindingContext = BindingContext as ChannelVideosViewModel;
            // With no selected item there is nothing to stop; otherwise the selected item's
            // ListIndex picks the player to stop.
            if (bindingContext.SelectedItem != null)
                bindingContext.StopPlayerAtIndex(bindingContext.SelectedItem.ListIndex);
        }
    }
}
