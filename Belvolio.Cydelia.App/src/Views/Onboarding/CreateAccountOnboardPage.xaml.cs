/*
 * Wires this onboarding page's back and next events to page switches in its parent onboarding
 * container.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.Helpers;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CreateAccountOnboardPage : CreateAccountOnboardPageBase
	{
		protected override void Initialise(){
			InitializeComponent();

			ViewModel.Back += (s, e) =>  Parent.CurrentPage = (ContentPage)Parent.WelcomeOnboardPage;
			ViewModel.Next += async (s, e) => {
				// Ignores Next while the view model is busy, so repeated taps don't start a second
				// profile save.
				if (!ViewModel.IsBusy){
					_ = Settings.IsAuthenticated;
					if (await ViewModel.SetUserProfile()){
						var parent = Parent;
						// Removes this page before moving on, so it is no longer among the
						// container's pages.
						parent.Children.Remove(this);
						if (parent.PersonaliseOnboardPage == null){
							parent.Children.Add(new PersonaliseOnboardPage());
						}
						parent.CurrentPage = (ContentPage) parent.PersonaliseOnboardPage;
					}
				}
			};
		}

		/// <summary>
		/// Is null when the page's parent is not an OnboardingPage.
		/// </summary>
		new OnboardingPage Parent => base.Parent as OnboardingPage;
	}
}
