/*
 * Xamarin.Forms page titled "ADD A COMMENT" that can take its view model at construction and loads
 * compiled XAML in Initialise.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddCommentPage : AddCommentPageBase
	{
		public AddCommentPage()
		{
		}

		public AddCommentPage(ViewModels.AddCommentViewModel vm)
		{
			// Only this constructor assigns ViewModel.
			this.ViewModel = vm;
		}

		protected override void Initialise()
		{
			Title = "ADD A COMMENT";
			InitializeComponent();
		}
	}
}
