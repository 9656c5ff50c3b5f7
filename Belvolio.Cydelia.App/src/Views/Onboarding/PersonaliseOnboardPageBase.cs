/*
 * Abstract base that binds onboarding personalise pages to PersonaliseOnboardViewModel through
 * BoundContentPage.
 */
using Belvolio.Cydelia.App.ViewModels;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
    public abstract class PersonaliseOnboardPageBase : BoundContentPage<PersonaliseOnboardViewModel>
    {
        protected PersonaliseOnboardPageBase()
        {
        }

    }
}
