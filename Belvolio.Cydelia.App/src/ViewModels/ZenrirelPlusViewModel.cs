/*
 * Channel list for AppContentProvider.ZenrirelPlusChannelSlug that edits each incoming list before
 * storing it.
 */
using System.Collections.ObjectModel;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.ViewModels
{
	public class ZenrirelPlusViewModel : ChannelListViewModelBase
	{
		public ZenrirelPlusViewModel():base(AppContentProvider.ZenrirelPlusChannelSlug)
		{
		}

		public override ObservableCollection<VideoViewModel> ItemList
		{
			get { return Get<ObservableCollection<VideoViewModel>>(); }
			set
			{
				var listIndex = 0;
				int downloadsChannelIndex = int.MaxValue;
				// The item with ChannelID 23 is removed and items with ChannelID 24 get
				// EnhancedView. If several items have ChannelID 23, only the last one found is
				// removed.
				foreach (VideoViewModel item in value)
				{
					if (23 == item.ChannelID)
					{
						downloadsChannelIndex = listIndex;
					}
					else if (24 == item.ChannelID)
					{
						item.EnhancedView = true;
					}
					listIndex++;
				}
				if (int.MaxValue != downloadsChannelIndex)
				{
					value.RemoveAt(downloadsChannelIndex);
				}
				Set(value);
			}
		}
	}
}
