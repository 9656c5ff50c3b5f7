/*
 * An Entry subclass that adds no members; its constructor only calls the base constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Controls
{
    public class BorderlessEntry : Entry
    {
        public BorderlessEntry() : base()
        {
        }
    }
}
