using Belvolio.Cydelia.App.ViewModels;
using Belvolio.Cydelia.App.Common;

namespace Belvolio.Cydelia.App.Views
{
    /// <summary>
    /// Fixes the view model type so derived pages need no type arguments.
    /// </summary>
    public abstract class ChannelVideosPageBase : BoundContentPage<ChannelVideosViewModel>
    {
        protected ChannelVideosPageBase()
            : base()
        {
        }
    }
}
