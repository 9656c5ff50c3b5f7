/*
 * Code-behind for a compiled XAML page whose controls are loaded when the Initialise override
 * runs, not in the empty constructor.
 */
using Belvolio.Cydelia.App.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : SettingsPageBase
    {
        protected override void Initialise()
        {
            InitializeComponent();
        }

		public SettingsPage()
		{
        }
	}
}
