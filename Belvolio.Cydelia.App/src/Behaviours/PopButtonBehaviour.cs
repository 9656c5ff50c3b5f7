/*
 * Makes any View it is attached to pop when tapped: a tap gesture scales the view up to 1.1 and
 * back to 1, each step taking Constants.AnimationTimeMS.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Behaviours
{
	public class PopButtonBehaviour : Behavior<View>
	{
		private TapGestureRecognizer mRecogniser;

		protected override void OnAttachedTo(View view)
		{
			base.OnAttachedTo(view);

			// On Button Tapped, pop
			var recogniser = mRecogniser = new TapGestureRecognizer();

			recogniser.Tapped += async (sender, e) =>
			{
				try
				{
					await view.ScaleTo(1.1, Constants.AnimationTimeMS);
					await view.ScaleTo(1, Constants.AnimationTimeMS);
				}
				catch
				{
				}
			};
			
			view.GestureRecognizers.Add(recogniser);
		}

		protected override void OnDetachingFrom(View view)
		{
			// The recogniser is kept in mRecogniser so the same instance added on attach is the
			// one removed here.
			view.GestureRecognizers.Remove(mRecogniser);
			mRecogniser = null;
			base.OnDetachingFrom(view);
		}
	}
}
