/*
 * Loads the child channels of the channel named by a slug. The slug is resolved to a channel ID,
 * that channel's sub-channels are fetched and sorted by Description, and the list is fed to the
 * base class paging loader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class ChannelListViewModelBase : VideoListViewModelBase<ChannelDto>
	{
		private readonly string mSlug;

		public ChannelListViewModelBase(string slug)
		{
			mSlug = slug;
		}

		public virtual void LoadChannels()
        {
			Load(async (page) =>
			{
				// The page number is ignored, so every request returns the same full sub-channel
				// list.
				return await GetSubChannels(mSlug).ConfigureAwait(false);
			});
        }
			
		/*
		 * This might be better implemented on the API side
		 */
		private async Task<IList<ChannelDto>> GetSubChannels(string slug)
		{
			IList<ChannelDto> result = null;
			try
			{
				if (slug == null)
				{
					throw new ArgumentNullException("slug");
				}
				var currentChannel = await ApiService.GetChannelBySlug(slug).ConfigureAwait(false);
				var channelId = currentChannel?.ChannelId ?? 0;
				if (channelId == 0)
				{
					throw new InvalidOperationException($"Channel ID 0 returned for root channel {slug}");
				}
				var channels = await ApiService.GetSubChannels(channelId, true).ConfigureAwait(false);
				result = channels.OrderBy(c => c.Description).ToList();
			}
			catch (Exception)
			{
				// On any failure, including a null slug or a channel ID of 0, an alert is posted
				// to the main thread and null is returned, which GetItems treats as no items.
				Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
					{
						App.Current.MainPage.DisplayAlert("Channels List Unavailable", 
							"Unable to get channels\n\n" +
							$"Please make sure you have a network connection and try again", "OK");
					});
			}
			return result;
		}
	}
}
