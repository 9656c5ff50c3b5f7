/*
 * Removes the native background from every Entry on Android, so the field is drawn without the
 * platform's underline or border.
 */
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(BorderlessEntryRenderer))]
namespace Belvolio.Cydelia.App.Droid.Renderers
{
    public class BorderlessEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            Control.Background = null;
        }
    }
}
