/*
 * Code-behind for a Xamarin.Forms list cell whose layout is defined in XAML.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Components
{
	public partial class CompactVideoItemCell : ViewCell
	{
		public CompactVideoItemCell()
		{
			// Builds the XAML-declared child views; without it the cell stays empty.
			this.InitializeComponent();
		}
	}
}
