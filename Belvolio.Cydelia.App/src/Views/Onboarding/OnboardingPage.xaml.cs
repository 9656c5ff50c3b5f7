/*
 * Carousel onboarding page whose properties give typed access to its child pages by position.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Belvolio.Cydelia.App.Views.Onboarding
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class OnboardingPage :CarouselPage
    {
        public OnboardingPage ()
        {
            InitializeComponent ();
        }

        public WelcomeOnboardPage WelcomeOnboardPage
        {
            // Assumes at least one child: an empty carousel throws here, while a different page
            // type yields null.
            get { return Children[0] as WelcomeOnboardPage; }
        }

        public CreateAccountOnboardPage CreateAccountOnboardPage
        {
            get
            {
                if(Children.Count <= 1)
                    return null;
                // Both this and PersonaliseOnboardPage read slot 1, so at most one of them returns
                // non-null.
                return Children[1] as CreateAccountOnboardPage;
            }

        }

        public PersonaliseOnboardPage PersonaliseOnboardPage
        {
            get
            {
                if (Children.Count <= 1)
                    return null;
                return Children[1] as PersonaliseOnboardPage;
            }
        }
    }
}
