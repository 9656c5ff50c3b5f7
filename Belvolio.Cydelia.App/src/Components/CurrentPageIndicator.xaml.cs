/*
 * A grid of page markers that highlights the selected page in white and returns the previously
 * selected one to gray, driven by a two-way bindable SelectedPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Belvolio.Cydelia.App.Helpers;

namespace Belvolio.Cydelia.App.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CurrentPageIndicator : Grid
    {
        /// <summary>
        /// The default of -1 means no marker is highlighted, and two-way binding lets changes flow
        /// back to the bound source.
        /// </summary>
        public static readonly BindableProperty SelectedPageProperty  = BindablePropertyEx.Create<CurrentPageIndicator, int>(
            nameof(SelectedPage),
            -1,
            BindingMode.TwoWay,
            propertyChanged: SelectedPageChanged);

        public CurrentPageIndicator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any index other than -1 must be a valid position in IndicatorsSection.Children; for
        /// example, going from 2 to 3 grays child 2 and whitens child 3.
        /// </summary>
        public static void SelectedPageChanged(CurrentPageIndicator indicator, int oldValue, int newValue)
        {
            if (oldValue != -1)
            {
                indicator.IndicatorsSection.Children [oldValue].BackgroundColor = Color.Gray;
            }
            if (newValue != -1)
            {
                indicator.IndicatorsSection.Children [newValue].BackgroundColor = Color.White;
            }
        }

        public int SelectedPage
        {
            get { return (int)GetValue(SelectedPageProperty); }
            set { SetValue(SelectedPageProperty, value); }
        }
    }
}
