/*
 * Xamarin.Forms registration page whose constructor can assign a view model and whose Initialise
 * override loads the XAML layout.
 */
using Belvolio.Cydelia.App.ViewModels.User;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Views
{
    public partial class RegisterAccountPage : RegisterAccountPageBase
    {
        /// <summary>
        /// Leaves ViewModel unassigned.
        /// </summary>
        public RegisterAccountPage()
        {
        }

        public RegisterAccountPage(RegisterAccountViewModel vm)
        {
            this.ViewModel = vm;
        }

        protected override void Initialise()
        {
            this.InitializeComponent();
        }
    }
}
