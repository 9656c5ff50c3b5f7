/*
 * Abstract page base that fixes the bound view-model type to AddCommentViewModel.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.App.ViewModels;

namespace Belvolio.Cydelia.App.Views
{	
	public abstract class AddCommentPageBase : BoundContentPage<AddCommentViewModel>
	{
		protected AddCommentPageBase()
		{
		}
	}
}
