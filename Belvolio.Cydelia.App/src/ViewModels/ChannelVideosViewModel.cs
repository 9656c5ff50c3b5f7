/*
 * Shows one channel's videos and lets one list item play at a time. Selecting an item sets
 * isRequestedToPlay on it and clears it on the previous item. Setting ChannelID starts the load
 * through the base paging loader. The first item of page 1 is auto-selected muted once, guarded by
 * IsFirstVideoStarted, which app suspension resets.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.Sdk.Models;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class ChannelVideosViewModel : VideoListViewModelBase<ContentDto>
	{
		private void LoadVideos(long channelID)
		{
			Load( async (page) =>
			{
				return await ApiService.GetChannelVideos(channelID, page).ConfigureAwait(false);
			});
		}

		private void FollowChannel(bool follow)
		{
		}
			
		public void StopPlayerAtIndex(int index)
		{
			// A missing list or an out-of-range index does nothing.
			if ((ItemList != null ) && (index >= 0) && (index < ItemList.Count))
			{
				ItemList[index].isRequestedToPlay = false;
				SelectedItem = null;
			}
		}

		/*
		 * Use with caution!
		 */
		public void ResumeVideoPlayer()
		{
			// Restarts the first item muted only if nothing has auto-started yet and that item is
			// not an enhanced view, since selecting an enhanced view navigates away.
			if (!IsFirstVideoStarted && (ItemList != null) && (0 < ItemList.Count) && (!ItemList[0].EnhancedView))
			{
				ItemList[0].MutePlayer = true;
				SelectedItem = ItemList[0];
				IsFirstVideoStarted = true;
			}
		}

		public void StopVideoPlayer()
		{
			if (ItemList != null)
			{
				foreach (VideoViewModel item in ItemList)
				{
					if (item.isRequestedToPlay)
					{
						// Only the first item found playing is stopped, located by its ListIndex.
						StopPlayerAtIndex(item.ListIndex);
						break;
					}
				}
			}
		}

		public bool IsInitialising { get; set; } = true;

		public ChannelVideosViewModel ()
		{
			SuspendedRelay<ChannelVideosViewModel>.Subscribe(this, (vm, s, e) => vm.OnAppSuspended(s, e));
		}

		void OnAppSuspended (object sender, EventArgs e)
		{
			IsFirstVideoStarted = false;
		}

		public long ChannelID
		{
			get { return Get<long>(); }
			// GetPage's initializer assigns EnhancedView before ChannelID, so the load started
			// here builds items with it.
			set { if (Set(value)) LoadVideos(value); }
		}

		public string ChannelName { get; set; }

		public string ChannelThumbnail { get; set; }

		public int FollowerCount
		{
			get { return Get<int>(); }
			set { Set(value); }
		}

		public bool IsFollowing
		{
			get { return Get<bool>(); }
			// GetPage's initializer assigns IsFollowing while IsInitialising is still true and
			// clears IsInitialising last, so that assignment does not call FollowChannel.
			set { if (Set(value)) if (!IsInitialising  ) FollowChannel(value); }
		}

		public string FormattedFollowerCount
		{
			get { return $"{FollowerCount} followers"; }
		}

		public override ObservableCollection<VideoViewModel> ItemList
		{
			get { return Get<ObservableCollection<VideoViewModel>>(); }
			set
			{
				if (ItemList != null)
				{
					foreach (VideoViewModel item in ItemList)
					{
						if (item.isRequestedToPlay)
						{
							StopPlayerAtIndex(item.ListIndex);
							break;
						}
					}
				}
				Set(value);
				// During the first load Page is still 1 here, because GetItems advances it only
				// after assigning ItemList; a later load-more append therefore does not reselect.
				if (!IsFirstVideoStarted && (ItemList != null) && 
				    (1 == Page) && (SelectedItem == null) && 
				    (0 < ItemList.Count))
				{
					Device.BeginInvokeOnMainThread(() => 
					{
						ItemList[0].MutePlayer = true;
						SelectedItem = ItemList[0];
						IsFirstVideoStarted = true;
					});
				}
			}
		}

		public override VideoViewModel SelectedItem
		{
			get { return Get<VideoViewModel>(); }
			set 
			{ 
				// Enhanced-view items open their details page and the selection is then cleared.
				// The nested null assignment takes the else branch and clears that item's play
				// flag.
				if (value != null && value.EnhancedView)
				{
					if (Set(value))
					{
						ViewItemDetails(value);
						SelectedItem = null;
					}
				}
				else
				{
					// This is the normal path for this screen
					if (SelectedItem != null)
					{
						SelectedItem.isRequestedToPlay = false;
					}
					Set(value);
					if (SelectedItem != null)
					{
						SelectedItem.isRequestedToPlay = true;  
					}
				}
			}
		}
			
		public bool IsFirstVideoStarted
		{
			get { return Get<bool>(); }
			set { Set(value); }
		}
	}
}
