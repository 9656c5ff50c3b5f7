using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZenrirelPlusSectionCell : ViewCell
    {
        public ZenrirelPlusSectionCell()
        {

            // ZenrirelPlusItemHeight must exist in app resources, or loading the XAML throws.
            InitializeComponent();
        }


    }
}
