using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Belvolio.Cydelia.App.Effects;
using Android.Views;

[assembly: ResolutionGroupName("Belvolio")]
[assembly: ExportEffect(typeof(Belvolio.Cydelia.App.Droid.Effects.ViewShadowEffect), "ViewShadowEffect")]

namespace Belvolio.Cydelia.App.Droid.Effects
{
	/// <summary>
	/// Copies the element's ShadowEffect onto native elevation, so the shadow is drawn by the
	/// platform rather than by the layout.
	/// </summary>
	public class ViewShadowEffect : PlatformEffect
	{
		protected override void OnAttached()
		{
			try
			{
				global::Android.Views.View view = this.Control; // Get the renderer (extends View)
				ShadowEffect viewEffect = (ShadowEffect)this.Element.Effects.FirstOrDefault(e => e is ShadowEffect); // Get the effect that was defined for the element. FirstOrDefault will return null if there is no result

				if (viewEffect != null) //If there was no effect, then it is null
				{
					view.Elevation = viewEffect.Radius;
					// Integer division: DistanceX 3 and DistanceY 4 give a TranslationZ of 3, not
					// 3.5.
					view.TranslationZ = (viewEffect.DistanceX + viewEffect.DistanceY) / 2;
				}
			}
			catch (Exception ex)
			{
				// Failures are only logged, so a bad effect never stops the page from loading.
				Console.WriteLine("Cannot set property on attached control. Error: {0}", ex.Message);
			}
		}

		protected override void OnDetached()
		{
		 // no dispose required for this effect
		}
	}
}
