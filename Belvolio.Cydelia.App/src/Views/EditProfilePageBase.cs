/*
 * Abstract base that ties the profile-editing page to EditProfileViewModel through
 * BoundContentPage; its constructor adds nothing.
 */
using Belvolio.Cydelia.App.ViewModels.User;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    public abstract class EditProfilePageBase : BoundContentPage<EditProfileViewModel>
    {
        protected EditProfilePageBase()
        {
            
        }
    }

}
