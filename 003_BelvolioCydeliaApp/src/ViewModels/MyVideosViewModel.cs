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
    }
}
