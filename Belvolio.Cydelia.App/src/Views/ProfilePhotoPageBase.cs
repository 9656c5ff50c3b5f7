using System.Net.Http;
using Belvolio.Cydelia.App.ViewModels.User;
using ImageCircle.Forms.Plugin.Abstractions;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
	///<summary>
	/// Base page for showing and changing the user's profile photo
	///</summary>
	public abstract class ProfilePhotoPageBase : BoundContentPage<ProfilePhotoViewModel>
	{
        /// <summary>
        /// Protected so only concrete profile photo pages can construct it; the
        /// ProfilePhotoViewModel binding comes from BoundContentPage, so this constructor adds no
        /// setup.
        /// </summary>
        protected ProfilePhotoPageBase()
		{
			
		}
		
	}
}
