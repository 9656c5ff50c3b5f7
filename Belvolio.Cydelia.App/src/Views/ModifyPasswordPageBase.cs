/*
 * Abstract base that ties the password page to ModifyPasswordViewModel through BoundContentPage;
 * its constructor adds nothing.
 */
using Belvolio.Cydelia.App.ViewModels.User;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views {
	public abstract class ModifyPasswordPageBase : BoundContentPage<ModifyPasswordViewModel>
	{
        protected ModifyPasswordPageBase()
        {
	    }
	}
}
