/*
 * Builds this page's XAML-defined controls by overriding the base class's Initialise hook.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Views
{
	public partial class UpgradeAccountPage : UpgradeAccountPageBase
	{
		protected override void Initialise()
		{
			InitializeComponent();
		}
	}
}
