/*
 * Backs a reusable comments view with a bindable ShowQuestion flag; its tap handler sends guest
 * users to account registration and everyone else to a comment-writing page for the video in the
 * binding context.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.App.Helpers;

namespace Belvolio.Cydelia.App.Components
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class CommentsListView : ContentView
	{
        /// <summary>
        /// Created through the extension helper with true passed in; making it a bindable property
        /// lets XAML bind the flag.
        /// </summary>
        public static readonly BindableProperty ShowQuestionProperty = BindablePropertyEx.Create<CommentsListView, bool>(nameof(ShowQuestion), true);
        public bool ShowQuestion
        {
            get
            {
                return (bool)GetValue(ShowQuestionProperty);
            }
            set
            {
                SetValue(ShowQuestionProperty, value);
            }
        }
        public CommentItemCell OpenOptions { get; internal set; }

        public CommentsListView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The binding context is cast to VideoDetailsViewModel up front, but its Video is read
		/// only in the non-guest branch, when building the AddCommentViewModel.
		/// </summary>
		async void TapGestureRecognizer_Tapped(object sender, EventArgs e)
		{
            VideoDetailsViewModel vdvm = BindingContext as VideoDetailsViewModel;
            if (Globals.IsGuestUser)
            {
                await App.Current.NavigationService.NavigateTo(new Views.RegisterAccountPage());
            }
            else
            {
                await App.Current.NavigationService.NavigateTo(new Views.AddCommentPage(new AddCommentViewModel { Video = vdvm.Video }));
            }
        }
	}
}
