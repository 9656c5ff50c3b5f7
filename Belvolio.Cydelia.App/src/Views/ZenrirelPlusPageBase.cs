using Xamarin.Forms;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
    /// <summary>
    /// Gives premium-feature pages a common base bound to ZenrirelPlusViewModel, so each page gets that
    /// view model type.
    /// </summary>
    public abstract class ZenrirelPlusPageBase : BoundContentPage<ZenrirelPlusViewModel>
    {
        protected ZenrirelPlusPageBase()
        {
        }
    }
}
