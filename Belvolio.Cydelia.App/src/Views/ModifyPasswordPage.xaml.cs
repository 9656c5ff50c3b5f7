/*
 * Builds the password-change page and, when the view model reports success, shows an alert and
 * then navigates back.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ModifyPasswordPage : ModifyPasswordPageBase
	{
        protected override void Initialise()
        {
            InitializeComponent();
            ViewModel.PasswordChanged += OnPasswordChanged;
        }

        private async void OnPasswordChanged(object sender, EventArgs e)
        {
            await DisplayAlert("Password Changed", "Your password has been changed", "OK");
            // Navigation runs only after the alert is dismissed, because the alert is awaited
            // first.
            await App.Current.NavigationService.GoBack();
        }
	}
}
