/*
 * Code-behind for a list cell whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Components
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChannelItemCell : ViewCell
	{
		public ChannelItemCell ()
		{

			// Builds the XAML-declared views; they don't exist before this call.
			InitializeComponent ();
		}


	}
}
