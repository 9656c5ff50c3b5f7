/*
 * Reports the index of the first visible row of a VideoPagingListView to its TopItemIndex as the
 * native list scrolls.
 */
using Android.Content;
using Android.Widget;
using Belvolio.Cydelia.App.Controls;
using Belvolio.Cydelia.App.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(VideoPagingListView), typeof(ScrollListViewRenderer))]

namespace Belvolio.Cydelia.App.Droid.Renderers
{
	public class ScrollListViewRenderer : ListViewRenderer
	{
		/// <summary>
		/// Starts at int.MaxValue, which no real row index equals, so the first scroll event always
		/// reports.
		/// </summary>
		private int mPrevFirstVisibleElement = int.MaxValue;

		public ScrollListViewRenderer(Context context) : base(context)
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.ListView> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement is VideoPagingListView)
			{
				Control.Scroll += ControlScroll;
			}

			if (e.OldElement is VideoPagingListView)
			{
				Control.Scroll -= ControlScroll;
			}
		}

		void ControlScroll(object sender, AbsListView.ScrollEventArgs e)
		{
			// Scroll events fire many times while the same row stays on top; the element is
			// updated only when the top row changes.
			if (e.FirstVisibleItem != mPrevFirstVisibleElement)
			{
				if (Element is VideoPagingListView)
				{
					(Element as VideoPagingListView).TopItemIndex = e.FirstVisibleItem;
					mPrevFirstVisibleElement = e.FirstVisibleItem;
				}
			}
		}
	}
}
