/*
 * The My Videos page sets its title, creates its own view model and then loads its compiled XAML,
 * all inside the Initialise override of its bound base page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.Sdk.Models;
using Belvolio.Cydelia.App.Controls;
using Belvolio.Cydelia.Sdk;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyVideosPage : MyVideosPageBase
    {
        protected override void Initialise()
        {
            Title = "MY VIDEOS";
            // Assigned before InitializeComponent, so the view model already exists while the XAML
            // is loaded.
            ViewModel = new ViewModels.MyVideosViewModel();
            InitializeComponent();
        }
    }

    public abstract class MyVideosPageBase : BoundContentPage<ViewModels.MyVideosViewModel>
    {
        protected MyVideosPageBase()
        {
        }
    }
}
