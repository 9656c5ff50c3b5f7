/*
 * Adds no members or behavior to ViewModelBase.
 */
namespace Belvolio.Cydelia.App.ViewModels
{
	public class NotificationsViewModel : ViewModelBase
	{
		public NotificationsViewModel ()
		{
		}
	}
}
