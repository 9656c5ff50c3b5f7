/*
 * Supplies a non-generic abstract base that binds the menu master page to MenuPageMasterViewModel.
 */
using Belvolio.Cydelia.App.ViewModels.Menu;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Views
{
    public abstract class MenuPageMasterBase : BoundContentPage<MenuPageMasterViewModel>
    {
		protected MenuPageMasterBase()
		{
		}
	}
}
