/*
 * Abstract base page that binds registration pages to RegisterAccountViewModel through
 * BoundContentPage.
 */
using Belvolio.Cydelia.App.ViewModels.User;
using Xamarin.Forms;
 

namespace Belvolio.Cydelia.App.Views
{
	public abstract class RegisterAccountPageBase : BoundContentPage<RegisterAccountViewModel>
    {
        /// <summary>
        /// Protected, so only derived pages can construct it.
        /// </summary>
        protected RegisterAccountPageBase()
        {
        }

    } // end class
}
