/*
 * Buttons that attach a PopButtonBehaviour when built; ClearButton inherits that behaviour and
 * adds nothing.
 */
using Belvolio.Cydelia.App.Behaviours;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
	public class PopButton : Button
	{
		public PopButton()
		{
			Behaviors.Add(new PopButtonBehaviour());
		}
	}

	public class ClearButton : PopButton
	{
		public ClearButton()
		{
		}
	}
}
