using System.Threading.Tasks;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class MyVideosViewModel : VideoListViewModelBase<ContentDto>
    {
        public MyVideosViewModel()
        {
            // Loading begins as soon as the view model is constructed.
            Load( async page => await ApiService.GetMyVideos(page).ConfigureAwait(false));
        }

        // The user's own videos open in the page that edits their title, question and tags.
        protected override Xamarin.Forms.ContentPage GetPage(VideoViewModel item) =>
            new Views.MyVideoDetailsPage(new VideoDetailsViewModel { Video = item });
    }
}
