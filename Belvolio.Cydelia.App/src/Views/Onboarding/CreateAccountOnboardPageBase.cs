/*
 * Abstract page base that fixes its bound view model type to CreateAccountOnboardViewModel and
 * adds no behavior.
 */
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
    public abstract class CreateAccountOnboardPageBase : BoundContentPage<ViewModels.CreateAccountOnboardViewModel>
    {
        protected CreateAccountOnboardPageBase()
        {
        }
    }
}
