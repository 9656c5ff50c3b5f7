/*
 * A PagingListView that tracks its top item's index, clearing the play request of the item that
 * was on top whenever that index changes.
 */
using Xamarin.Forms;
using System.Net.Http;

using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Controls
{
    public class VideoPagingListView : PagingListView
    {
        int mTopItemIndex;

        /// <summary>
        /// The parameterless constructor uses the RetainElement caching strategy.
        /// </summary>
        public VideoPagingListView() : this(ListViewCachingStrategy.RetainElement)
        {

        }

        public VideoPagingListView(ListViewCachingStrategy strategy) : base(strategy)
        {
            
        }

        public int TopItemIndex
        {
            get
            {
                return mTopItemIndex;
            }
            set
            {
                // Assumes the BindingContext is a ChannelVideosViewModel and that the old index, 0
                // at first, lies within ItemList; otherwise this line throws.
                if(mTopItemIndex != value)
                {
                    (BindingContext as ChannelVideosViewModel).ItemList[mTopItemIndex].isRequestedToPlay = false;
                    mTopItemIndex = value;
                }
            }
        } 
    }
}
