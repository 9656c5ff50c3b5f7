/*
 * Sets up a page that creates its view model, builds the XAML layout and then loads channels; each
 * time it appears, it rebuilds the toolbar, adding an upgrade button only for guest users.
 */
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ZenrirelPlusPage
		: global::Belvolio.Cydelia.App.Views.ZenrirelPlusPageBase
	{
		protected override void Initialise()
		{
			Title = "ZENRIREL+";
			ViewModel = new ZenrirelPlusViewModel();
			InitializeComponent();
			ViewModel.LoadChannels();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			// OnAppearing runs every time the page is shown, so clearing first keeps the upgrade
			// item from being added more than once.
			ToolbarItems.Clear();
			if (Globals.IsGuestUser)
			{
				ToolbarItems.Add(new ToolbarItem
				{
					Order = ToolbarItemOrder.Primary,
					Priority = (OnPlatform<int>)Resources["Priority2"],
					Icon = "upgrade_icon.png",
					Command = ViewModel.UpgradeCommand
				});
			}
		}
	}
}
