/*
 * Subclasses the Xamarin.Forms ScrollView, inheriting all its behavior with no members added.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Components
{
	public class NativeScrollView : ScrollView
    {
        public NativeScrollView()
        {

        }
    }

}
