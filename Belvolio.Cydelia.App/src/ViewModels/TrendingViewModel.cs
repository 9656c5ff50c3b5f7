/*
 * Trending feed list that loads only when LoadVideos is called. Each page request passes 30, the
 * page number and Globals.GotUserProfile to GetTrendingFeed.
 */
using System;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class TrendingViewModel : VideoListViewModelBase<FeedItemDto>
	{
		public void LoadVideos()
		{
			Load( async page =>
			{
				var result =  await ApiService.GetTrendingFeed(30, page, Globals.GotUserProfile).ConfigureAwait(false);
				return result;
			});
		}

		public TrendingViewModel ()
		{
		}
	}
}
