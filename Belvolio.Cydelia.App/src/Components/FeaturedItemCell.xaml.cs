/*
 * Sizes the cell's poster container once, at construction, from the main page's width at that
 * moment.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Components
{
	public partial class FeaturedItemCell : ViewCell
	{
		public FeaturedItemCell ()
		{
			InitializeComponent ();

			// Adjust to a decent height
			int subtractForMarginAndPadding = Device.Idiom == TargetIdiom.Phone ? 4 : 12;
			// Keeps a 16:9 box, e.g. phone width 360: (360 - 4) * 9 / 16 = 200.25.
			pnlPosterContainer.HeightRequest = (Application.Current.MainPage.Width - subtractForMarginAndPadding) * 9 / 16;
		}
	}
}
