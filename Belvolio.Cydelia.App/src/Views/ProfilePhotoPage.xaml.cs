/*
 * Code-behind for a Xamarin.Forms page: its Initialise override builds the XAML layout, and its
 * constructor adds no work.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Belvolio.Cydelia.App.ViewModels;
using ImageCircle.Forms.Plugin.Abstractions;

namespace Belvolio.Cydelia.App.Views
{
	public partial class ProfilePhotoPage : ProfilePhotoPageBase
	{
		protected override void Initialise ()
		{
            InitializeComponent ();
		}

        public ProfilePhotoPage()
        {
        }
    }
}
