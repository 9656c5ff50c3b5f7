/*
 * Page that shows a web view with a title and URL string supplied by the caller.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WebContentPage : ContentPage
    {
        public WebContentPage(string title, string url)
		{
            // This must run first so that webView exists before its Source is set.
            InitializeComponent();
            Title = title;
            webView.Source = url; ;
		}
    }
}
