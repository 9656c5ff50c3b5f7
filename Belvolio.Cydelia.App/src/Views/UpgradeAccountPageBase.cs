using Belvolio.Cydelia.App.ViewModels.User;

namespace Belvolio.Cydelia.App.Views
{
	/// <summary>
	/// Non-generic base, so UpgradeAccountPage.xaml can name it as its root element.
	/// </summary>
	public abstract class UpgradeAccountPageBase : BoundContentPage<UpgradeAccountViewModel>
	{
		protected UpgradeAccountPageBase()
		{
		}
	}
}
