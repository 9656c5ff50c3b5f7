/*
 * Declares a view model with no members beyond its base class.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.Sdk.Models;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class XxxViewModel : ViewModelBase
    {
    }
}
