/*
 * Onboarding page whose view model's Back event switches the hosting onboarding page to its
 * welcome page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonaliseOnboardPage : PersonaliseOnboardPageBase
    {
        public PersonaliseOnboardPage()
        {
        }

        private OnboardingPage Parent
        {
            get
            {
                // Yields null when the page is not hosted in an OnboardingPage.
                return base.Parent as OnboardingPage;
            }
        }

        protected override void Initialise()
        {
            // Parent is read when Back fires, not when subscribing, so hosting must be complete by
            // then.
            ViewModel.Back += (s, e) => ((MultiPage<ContentPage>)Parent).CurrentPage = (ContentPage)Parent.WelcomeOnboardPage;
            InitializeComponent();
        }
    }
}
