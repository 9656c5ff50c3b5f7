/*
 * Replaces the native Android button background drawable with a flat colour taken from the Forms
 * Button's BackgroundColor, and applies that colour again whenever the property changes later.
 */
using Android.Content;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Button), typeof(MarginlessButtonRenderer))]
namespace Belvolio.Cydelia.App.Droid.Renderers
{
	public class MarginlessButtonRenderer : ButtonRenderer
	{
		Context mContext;
		public MarginlessButtonRenderer(Context context) : base(context)
		{
			mContext = context;
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);

			if (Control != null && Element != null)
			{
				// Clearing the default drawable first means the next call puts a plain colour in
				// its place.
				Control.Background = null;
				Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
			}
		}

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

			// Any other property change is left to the base renderer.
			if(e.PropertyName == Button.BackgroundColorProperty.PropertyName)
			{
				Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
			}
        }
    }
}
