/*
 * Comments screen view model with no behaviour of its own; everything comes from
 * AddCommentViewModel.
 */
using Xamarin.Forms;
using Belvolio.Cydelia.Sdk;
using Belvolio.Cydelia.App.Services;

namespace Belvolio.Cydelia.App.ViewModels {
	public class CommentsViewModel : AddCommentViewModel {
		public CommentsViewModel() {
		}

		public CommentsViewModel(VideoViewModel video) : base(video) {
		}
	}
}
