/*
 * Abstract base that ties settings pages to SettingsViewModel through BoundContentPage and adds no
 * members of its own.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.App.ViewModels;
using Plugin.Share;
using Plugin.Settings;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    public abstract class SettingsPageBase : BoundContentPage<SettingsViewModel>
    {
        /// <summary>
        /// Protected and empty, so only subclasses construct it; the base class constructor still
        /// runs.
        /// </summary>
        protected SettingsPageBase()
        {
        }
    }
}
