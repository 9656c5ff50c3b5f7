/*
 * Abstract page base that fixes VideoDetailsViewModel as BoundContentPage's type argument for
 * subclasses.
 */
using Belvolio.Cydelia.App.ViewModels;

using Xamarin;
using Xamarin.Forms;


namespace Belvolio.Cydelia.App.Views
{
	public abstract class MyVideoDetailsPageBase : BoundContentPage<VideoDetailsViewModel>
	{
        protected MyVideoDetailsPageBase()
		{

		}
	}
}
