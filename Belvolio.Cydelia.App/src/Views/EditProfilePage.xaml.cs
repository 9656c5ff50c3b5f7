/*
 * Page code-behind whose Initialise override loads the XAML-compiled layout into the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditProfilePage : EditProfilePageBase
    {
        protected override void Initialise()
        {
            // Without this call, the controls declared in XAML never exist.
            InitializeComponent();
        }
    }
}
