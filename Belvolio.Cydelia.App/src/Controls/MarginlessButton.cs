/*
 * A Button subclass whose constructor sets nothing, so it behaves as Button.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    public class MarginlessButton : Button
    {
        public MarginlessButton()
        {
        }
    }
}
