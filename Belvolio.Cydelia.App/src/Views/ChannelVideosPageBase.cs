/*
 * Gives derived pages a non-generic abstract base bound to ChannelVideosViewModel.
 */
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
    public abstract class ChannelVideosPageBase : BoundContentPage<ChannelVideosViewModel>
    {
        protected ChannelVideosPageBase()
            : base()
        {
        }
    }
}
