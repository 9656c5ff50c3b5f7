/*
 * Loading screen with compiled XAML whose layout is built in the Initialise override rather than
 * in its empty constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPage : LoadingPageBase
    {
        public LoadingPage()
        {
        }
        protected override void Initialise()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance after the base handling, so the view model loads again
            // whenever the page is shown again.
            ViewModel.Load();
        }
    }

    public abstract class LoadingPageBase : BoundContentPage<LoadingViewModel>
    {
    }
}
