/*
 * An ImageButton subclass whose constructor adds nothing to the base.
 */
namespace Belvolio.Cydelia.App.Controls
{
	public class RoundedButton : ImageButton
	{
		public RoundedButton()
		{
		}
	}
}
