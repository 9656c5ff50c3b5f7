/*
 * An ImageButton whose border colour starts out transparent.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    public class ClearImageButton : ImageButton
    {
        public ClearImageButton()
        {
            BorderColor = Color.Transparent;
        }
    }
}
