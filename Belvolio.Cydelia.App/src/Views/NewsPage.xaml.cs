/*
 * Defines a news page bound to a NewsViewModel. The page resumes video playback when it appears
 * with its list at the top, and when the app resumes while the page is visible. When it
 * disappears, it stops the player of the selected item and unsubscribes from app resume.
 */
using System;
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.Components;

namespace Belvolio.Cydelia.App.Views
{
	public abstract class NewsPageBase : BoundContentPage<NewsViewModel>
	{
		#region Constructors
		protected NewsPageBase ()
		{                
		}
		#endregion
	}

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewsPage : NewsPageBase 
    {
		#region Constructors

		public NewsPage ()
		{
		}

		public NewsPage (NewsViewModel vm)
		{
			ViewModel = vm;
	    }
		#endregion

		#region Overrides

		protected override void Initialise ()
		{
			// Loads the compiled XAML, which supplies ctlPagingListView.
			InitializeComponent();
		}

		#endregion

        void OnAppResumed(object sender, EventArgs e)
        {
            if (IsVisible) { (this.BindingContext as ChannelVideosViewModel).ResumeVideoPlayer(); }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Paired with the removal in OnDisappearing so repeated appearances do not stack
            // handlers.
            App.Current.Resumed += OnAppResumed;

            // Playback resumes only when the first item sits at the top of the list.
            if (ctlPagingListView.TopItemIndex == 0) {
                (this.BindingContext as ChannelVideosViewModel).ResumeVideoPlayer();                
            }

        }

        protected override void OnDisappearing()
        {
            var bc = this.BindingContext as ChannelVideosViewModel;

            if (bc.SelectedItem != null) {
                bc.StopPlayerAtIndex(bc.SelectedItem.ListIndex);
            }


			base.OnDisappearing();
			App.Current.Resumed -= OnAppResumed;
        }

	}
}
