/*
 * Renders every Xamarin.Forms Entry on Android with an underline background, and picks the
 * drawable by text colour through ResourceManager.GetDrawable and the context kept from the
 * constructor.
 */
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(BlackBaselineEntryRenderer))]
namespace Belvolio.Cydelia.App.Droid.Renderers
{
    class BlackBaselineEntryRenderer : EntryRenderer
    {
        Context mContext;
        public BlackBaselineEntryRenderer(Context context) : base(context)
        {
            mContext = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Only a newly attached element is styled; when NewElement is null the native
            // background is left as it is.
            if (e.NewElement != null)
            {
                // This is an exact colour match, so only pure white text gets the white underline
                // and any other colour gets the default one.
                if (e.NewElement.TextColor == Color.White)
                {
                    Control.Background = ResourceManager.GetDrawable(mContext, "white_entry_underline");
                }
                else
                {
                    Control.Background = ResourceManager.GetDrawable(mContext, "entry_underline");
                }
            }
        }
    }
}
