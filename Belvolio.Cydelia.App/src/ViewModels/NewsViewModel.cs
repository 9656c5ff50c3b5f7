/*
 * Presents one fixed channel's videos by presetting the channel fields of ChannelVideosViewModel.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.Sdk;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels {
	public class NewsViewModel : ChannelVideosViewModel {
		public NewsViewModel() {
			ChannelID = 23;
			ChannelName = "Vidora+ News";

			IsInitialising = false;
		}
	}
}
