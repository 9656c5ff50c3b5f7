/*
 * Lets the user post a comment on one video. The command is enabled only for non-blank text within
 * the character limit; on success the video is reloaded and navigation goes back.
 */
using System;
using System.Windows.Input;
using Belvolio.Cydelia.App.Services;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class AddCommentViewModel : ViewModelBase
    {
        public AddCommentViewModel()
        {

        }
        public AddCommentViewModel(VideoViewModel video)
        {
			Video = video;
        }

		private async void AddComment()
		{
			try
			{
				using (new Busy(this, false))
				{
					// The reload and the navigation run only after the post succeeds. Any
					// exception from these steps shows the alert and leaves the page open.
					await ApiService.AddVideoComment(Video.VideoID, CommentText);
					Video.Load();
					await App.Current.NavigationService.GoBack();
				}
			}
			catch (Exception)
			{
				await App.Current.MainPage.DisplayAlert("Add Comment", "Add comment failed\n\nPlease make sure you have a network connection and try again", "OK");
			}
		}

		public ICommand AddCommentCommand
		{
			// Example: 141 characters give CommentCharsRemaining -1, so the command cannot
			// execute.
			get { return new Command(AddComment, () => !IsBusy && !string.IsNullOrWhiteSpace(CommentText) && CommentCharsRemaining >= 0); }
		}

		public VideoViewModel Video { get; set; }
		public string CommentText
		{
			get { return Get<string>(); }
			set { if (Set(value)) OnPropertyChanged(nameof(CommentCharsRemaining));}
		}
		public int CommentCharsRemaining
		{
			// Counts against 140 characters. Null text counts as zero characters, so both ""
			// and null give 140.
			get { return 140 - (CommentText?.Length ?? 0); }
		}
    }
}
