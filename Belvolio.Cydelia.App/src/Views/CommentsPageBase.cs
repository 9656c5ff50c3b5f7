/*
 * Gives comment pages a base class bound to AddCommentViewModel.
 */
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{
    public abstract class CommentsPageBase : BoundContentPage<AddCommentViewModel>
    {
      
    }
}
