/*
 * Base for paged video lists. A subclass hands Load a function from page number to DTOs, and the
 * refresh and load-more commands reuse that function through GetItems. GetItems converts each DTO
 * to a VideoViewModel, replaces or appends to ItemList, and advances the page. Selecting an item
 * navigates to the page GetPage builds: a channel page or a video details page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk.Models;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class VideoListViewModelBase<T> : ViewModelBase
	{
		public event EventHandler GoBack;

		public bool CanGoBack { get; set; }
		public bool EnhancedView { get; set; }

		public virtual ObservableCollection<VideoViewModel> ItemList
		{
			get { return Get<ObservableCollection<VideoViewModel>>();}
			set { Set(value); }
		}

		/// <summary>
		/// Set by the protected Load overload; the parameterless Load throws while this is null.
		/// </summary>
		private Func<int, Task<IList<T>>> mGetItems;

		public ICommand UpgradeCommand
		{
			get { return new Command(ShowUpgrade, () => Globals.IsGuestUser); }
		}

		public ICommand NotificationsCommand
		{
			get { return new Command(ShowNotifications); }
		}

		public ICommand LoadMoreItemsCommand
		{
			get { return new Command(LoadMore, () => !IsLoading); }
		}

		public ICommand RefreshCommand
		{
			get { return new Command(Load); }
		}

		public ICommand BackCommand
		{
			get { return new Command(OnGoBack, () => CanGoBack); }
		}

		public virtual VideoViewModel SelectedItem
		{	
			get { return Get<VideoViewModel>(); }
			set 
			{ 
				if (Set(value))
				{
					if (value != null)
					{
						ViewItemDetails(value);
						// Clearing the selection right after navigating lets the same item be
						// chosen again; the nested set with null does not navigate.
						SelectedItem = null;
					}
				}
			}
		}

		public string EmptyListPlaceholder
		{
			// The configured URL is used only when it has more than one character; a null or
			// shorter value falls back to the file name.
			get { return AppContentProvider.EmptyListPlaceholderUrl?.Length > 1 ? AppContentProvider.EmptyListPlaceholderUrl : "video_list_empty.png"; }
		}
		public bool IsListEmpty
		{
			get { return Loaded && !IsLoading && !(ItemList?.Any() ?? false ); }
		}
		public bool IsNotLoaded
		{
			get { return !Loaded; }
		}
		public int Page
		{
			get { return mPage; }
		}
		private bool IsLoading
		{
			get { return Get<bool>(); }
			set { if (Set(value)) OnPropertyChanged(nameof(IsListEmpty));}
		}
		private bool Loaded
		{
			get { return Get<bool>(); }
			set { if (Set(value)) OnPropertyChanged(nameof(IsNotLoaded));}
		}
		private int mPage = 1;

		public VideoListViewModelBase()
		{
		}

		protected void Load(Func<int,Task<IList<T>>> getItems)
		{
			mGetItems = getItems;
			Load();
		}

		public async void Load()
		{
			if (mGetItems == null)
			{
				throw new InvalidOperationException("VideoListViewModelBase.Load: No load function defined");
			}
			await GetItems();
		}
	
		private void OnGoBack()
		{
			GoBack?.Invoke(this, EventArgs.Empty);
		}

		private async void LoadMore()
		{
			await GetItems(false);
		}

		private async Task GetItems(bool refresh = true)
		{
			// A load already in progress makes further calls return at once.
			if (IsLoading) return;
			IsLoading = true;
			// Only a refresh creates Busy; for load-more the using statement takes null, which C#
			// allows.
			using (refresh ? new Busy(this, false) : null)
			{
				try
				{
					if (refresh)
					{
						mPage = 1;
					}
					IList<T> vs = await mGetItems(mPage);
					// A null or empty result leaves ItemList and mPage unchanged, so the next
					// load-more asks for the same page again.
					if (vs?.Count > 0)
					{
						// Example: a refresh that gets 30 items builds a new collection and sets
						// mPage to 2. Load-more then appends page 2 to the same collection and
						// sets mPage to 3.
						ObservableCollection<VideoViewModel> vm = refresh ? new ObservableCollection<VideoViewModel>() : ItemList;
						int i = 0;
						foreach (var v in vs)
						{
							VideoViewModel vvm = VideoViewModelFactory.FromDto(v, i++, EnhancedView);
							// i restarts at 0 on each call, so indexes count within the fetched
							// page. After the increment, i equals 1 only for that page's first
							// item.
							vvm.IsFirst = (mPage == 1) && (i == 1);
							vm.Add(vvm);
						}
						ItemList = vm;
						mPage++;
					}
				}
				catch (Exception)
				{
					// The loaders use ConfigureAwait(false), so the alert is posted to the main
					// thread.
					Device.BeginInvokeOnMainThread(() => 
					{
						App.Current.MainPage.DisplayAlert("Videos Not Available",
							$"Unable to get videos\n\n" +
							$"Please make sure you have a network connection and try again", "OK");
					});
				}
				finally
				{
					// Loaded becomes true even after a failure, so IsListEmpty can turn true.
					Loaded = true;
					IsLoading = false;
				}
			}
		}

	    private async void ShowUpgrade()
	    {
			Page page = Globals.IsGuestUser ? (Page) new RegisterAccountPage() : new UpgradeAccountPage();
	        await App.Current.NavigationService.NavigateTo(page);
	    }

		private async void ShowNotifications ()
		{
			await App.Current.NavigationService.NavigateTo (new NotificationsPage ());
		}

	    protected virtual async void ViewItemDetails(VideoViewModel item)
	    {
	        if (item == null) return;
			await App.Current.NavigationService.NavigateTo(GetPage(item));
	    }

		protected virtual ContentPage GetPage(VideoViewModel item)
		{
			ContentPage result = item.IsChannel ?
				new ChannelVideosPage(new ChannelVideosViewModel
					{
						CanGoBack = CanGoBack,
						EnhancedView = item.EnhancedView,
						ChannelID = item.ChannelID,
						ChannelName = item.ChannelName,
						ChannelThumbnail = item.ChannelThumbnail,
						FollowerCount = item.FollowerCount,
						IsFollowing = item.IsFollowing,
						IsFirstVideoStarted = item.IsFirstVideoStarted,
						IsInitialising = false
					}) :
				(ContentPage) new VideoDetailsPage(new VideoDetailsViewModel{ Video = item });
			item.IsFirstVideoStarted = true; // don't auto-start videos mindlessly
			return result;
		}
	}
}
