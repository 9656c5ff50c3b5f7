/*
 * Drives the clubs screen, switching between the club list and one club's video page. The last
 * opened club is saved in Settings and reopened on the first load in the process, after any
 * pending deep link is handled. While a club page is shown, its ChannelVideosViewModel is kept so
 * that player stop and resume calls can be forwarded to it and its GoBack event returns to the
 * list.
 */
using System;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk.Models;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class ClubsViewModel : ChannelListViewModelBase
	{
		private ChannelVideosViewModel mCvvm;

		public ClubsViewModel() : base(AppContentProvider.ClubsChannelSlug)
		{
			CanGoBack = true;
		}

		/// <summary>
		/// It is static, so the reopen happens once per process rather than once per instance.
		/// </summary>
		private static bool sInitialLoad = true;
		public override async void LoadChannels ()
		{
			await Task.Delay(Constants.LongDelayTimeMS);
			// HandleDeepLink is async void, so the rest of this method runs without waiting for
			// it.
			HandleDeepLink();
			var lastChannelId = Settings.LastClubsChannelID;
			if ((lastChannelId > 0) && sInitialLoad)
			{
				var lastClub = await ApiService.GetChannelByID(lastChannelId);
				if (lastClub != null)
				{
					ViewItemDetails(VideoViewModelFactory.FromDto(lastClub, 0, false));
				}
			}
			base.LoadChannels();
			sInitialLoad = false;
		}

		protected override void ViewItemDetails(VideoViewModel item)
		{
			// Only channel items are handled here, which is why HandleDeepLink calls the base
			// version to open a content item.
			if ((item == null) || !item.IsChannel) return;
			ShowClubVideos (item);
		}

		public async void HandleDeepLink()
		{
			try
			{
				if (Globals.DeepLinkContentID > 0)
				{
					var content = await ApiService.GetVideo(Globals.DeepLinkContentID);
					if (content != null)
					{
						base.ViewItemDetails(VideoViewModelFactory.FromDto(content, 0, false));
					}
					// Cleared after the lookup so the link is acted on only once.
					Globals.DeepLinkContentID = 0;
				}
				else if (!string.IsNullOrEmpty(Globals.DeepLinkChannelSlug))
				{
					var channel = await ApiService.GetChannelBySlug(Globals.DeepLinkChannelSlug);
					if (channel != null)
					{
						ViewItemDetails(VideoViewModelFactory.FromDto(channel, 0, false));
					}
					App.Current.SelectTab(0);
					Globals.DeepLinkChannelSlug = null;
				}
			}
			catch (Exception)
			{
			}
		}

		public void ShowClubs()
		{
			OnClubsSelected();
		}

		public void ShowClubVideos(VideoViewModel item)
		{
			OnClubVideosSelected(item);
		}

		public event EventHandler ClubsSelected;
		public event EventHandler<ContentPage> ClubVideosSelected;

		private void OnClubsSelected ()
		{
			// Zeroing the saved ID stops the next first load from reopening this club.
			Settings.LastClubsChannelID = 0;
			StopVideoPlayer();
			mCvvm.GoBack -= Cvvm_GoBack;
			mCvvm = null;
			ClubsSelected? .Invoke (this, EventArgs.Empty);
			ShowingClubVideos = false;
		}

		private void OnClubVideosSelected (VideoViewModel item)
		{
			Settings.LastClubsChannelID = item.ChannelID;
			var result = GetPage(item);
			if (result is ChannelVideosPage cPage)
			{
				if (cPage.BindingContext is ChannelVideosViewModel cvm)
				{
					mCvvm = cvm;
					// This subscription is removed in OnClubsSelected before the reference is
					// dropped.
					mCvvm.GoBack += Cvvm_GoBack;
					ResumeVideoPlayer();
				}
			}
			ClubVideosSelected? .Invoke (this, result);
			ShowingClubVideos = true;
		}

		public void ResumeVideoPlayer()
		{
			mCvvm?.ResumeVideoPlayer();
		}

		public void StopVideoPlayer()
		{
			mCvvm?.StopVideoPlayer();
		}

		public void Cvvm_GoBack(object s, EventArgs e)
		{
			ShowClubs();
		}

		public bool ShowingClubs
		{
			get { return !ShowingClubVideos; }
		}
		public bool ShowingClubVideos
		{
			get { return Get<bool>(); }
			set { if (Set(value)) OnPropertyChanged (nameof (ShowingClubs)); }
		}
	}
}
