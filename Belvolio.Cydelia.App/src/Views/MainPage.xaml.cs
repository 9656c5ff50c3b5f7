/*
 * Tabbed root page loaded from XAML that opens on its second tab and, on iOS, sets a
 * navigation-bar logo and empty back-button text.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class MainPage : TabbedPage
	{
		public MainPage ()
		{
			InitializeComponent ();
			// Children is filled by InitializeComponent, so this must follow it; fewer than two
			// tabs makes the index throw.
			SelectedItem = Children[1];

			if (Device.RuntimePlatform == "iOS") {
				NavigationPage.SetTitleIcon (this, "zenrirel_logo_nav.png");
				NavigationPage.SetBackButtonTitle (this, "");
			}
		}
	}
}
