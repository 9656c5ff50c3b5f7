namespace Belvolio.Cydelia.App.Views {
    
    
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class CommentsPage : global::Belvolio.Cydelia.App.Views.CommentsPageBase {

        public CommentsPage ()
        {
        }

        public CommentsPage (global::Belvolio.Cydelia.App.ViewModels.AddCommentViewModel vm)
        {
            ViewModel = vm;
        }

        protected override void Initialise ()
        {
            base.Title = "ADD A COMMENT";
            InitializeComponent();
        }
    }
}
