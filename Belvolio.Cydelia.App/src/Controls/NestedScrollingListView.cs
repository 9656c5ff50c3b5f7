/*
 * A PagingListView whose parameterless constructor picks the RetainElement caching strategy, while
 * the other passes its strategy through.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
	public class NestedScrollingListView : PagingListView
	{
		public NestedScrollingListView() : this(ListViewCachingStrategy.RetainElement)
		{
		}

		public NestedScrollingListView(ListViewCachingStrategy strategy) : base(strategy)
		{
		}
	}
}
