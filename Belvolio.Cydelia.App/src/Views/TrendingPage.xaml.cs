/*
 * Builds the trending page, which creates its TrendingViewModel, shows an upgrade toolbar item to
 * guest users, and asks the view model to load videos each time the page appears.
 */
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TrendingPage : TrendingPageBase
	{
		protected override void Initialise ()
		{
			ViewModel = new TrendingViewModel ();
			InitializeComponent ();
		}
		
		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			// Clearing first keeps repeated appearances from stacking duplicate upgrade items.
			ToolbarItems.Clear ();
			if (Globals.IsGuestUser) {
				ToolbarItems.Add (new ToolbarItem {
					Order = ToolbarItemOrder.Secondary,
					Priority = (int)(OnPlatform<int>)Resources ["Priority2"],
					Icon = "upgrade_icon.png",
					Command = ViewModel.UpgradeCommand
				});
			}

			ViewModel.LoadVideos ();
		}
	}

	public abstract class TrendingPageBase : BoundContentPage<TrendingViewModel>
	{
	}
}
