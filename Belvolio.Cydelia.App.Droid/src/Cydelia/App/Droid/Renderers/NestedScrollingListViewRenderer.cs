/*
 * Turns on nested scrolling for the native Android list behind NestedScrollingListView, so
 * scrolling inside the list is shared with an enclosing scrolling parent.
 */
using Android.Content;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Belvolio.Cydelia.App.Controls.NestedScrollingListView), typeof(NestedScrollingListViewRenderer))]

namespace Belvolio.Cydelia.App.Droid.Renderers
{
	public class NestedScrollingListViewRenderer : ListViewRenderer
	{
		Context mContext;
		public NestedScrollingListViewRenderer(Context context) : base(context)
		{
			mContext = context;
		}

		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged(e);

			if (e.NewElement != null)
			{
				// This is set only when an element is attached, once Control exists.
				Control.NestedScrollingEnabled = true;
			}

		}
	}
}
