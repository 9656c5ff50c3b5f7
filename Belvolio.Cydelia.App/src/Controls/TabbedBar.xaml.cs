/*
 * A two-tab header control: tapping a tab panel sends its index through one shared command, which
 * sets SelectedTab only if it differs. The SelectedTab change handler restyles both labels, shows
 * the matching content child and slides the indicator under the chosen label. Views added with
 * AddContent map, in order, to tabs 0 and 1.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Belvolio.Cydelia.App.Helpers;

namespace Belvolio.Cydelia.App.Controls
{
    public partial class TabbedBar : ContentView
    {
        public TabbedBar()
        {
            InitializeComponent();

            // The command must exist before the tap recognizers below capture it, and each
            // recognizer passes its own tab index as the parameter.
            TabClickedCommand = new Command(TabClicked);

            pnlTab1.GestureRecognizers.Add(new TapGestureRecognizer() { Command = TabClickedCommand, CommandParameter = 0 });
            pnlTab2.GestureRecognizers.Add(new TapGestureRecognizer() { Command = TabClickedCommand, CommandParameter = 1 });
        }

        ICommand TabClickedCommand;

        void TabClicked(object parameter)
        {
            var tab = (int)parameter;

            // Skipping an equal value keeps a tap on the current tab from re-running the handler
            // and its animation.
            if (tab != this.SelectedTab)
                this.SelectedTab = tab;
        }

        public void AddContent(View view)
        {
            this.TabContentHolder.Children.Add(view);
            // Re-applies the current selection so a newly added view gets the right visibility.
            SelectedTabPropertyChanged(SelectedTab);
        }

        #region Bindable Properties

        public static readonly BindableProperty Tab1TextProperty = BindablePropertyEx.Create<TabbedBar, string>(
            nameof(Tab1Text),
            propertyChanged: (tb, ov, nv) => tb.lblTab1.Text = nv
        );

        public string Tab1Text
        {
            get { return GetValue(Tab1TextProperty) as string; }
            set { SetValue(Tab1TextProperty, value); }
        }

        public static readonly BindableProperty Tab2TextProperty = BindablePropertyEx.Create<TabbedBar, string>(
            nameof(Tab2Text),
            propertyChanged: (tb, ov, nv) => tb.lblTab2.Text = nv
        );

        public string Tab2Text
        {
            get { return GetValue(Tab2TextProperty) as string; }
            set { SetValue(Tab2TextProperty, value); }
        }

        /// <summary>
        /// Any index other than 0 or 1, such as the default -1, leaves both labels unselected,
        /// hides both content children and moves the indicator to the second label.
        /// </summary>
        async void SelectedTabPropertyChanged(int newValue)
        {
            lblTab1.TextColor = (newValue == 0 ? SelectedColour : UnselectedColour);
            lblTab2.TextColor = (newValue == 1 ? SelectedColour : UnselectedColour);

            lblTab1.FontAttributes = (newValue == 0 ? FontAttributes.Bold : FontAttributes.None);
            lblTab2.FontAttributes = (newValue == 1 ? FontAttributes.Bold : FontAttributes.None);

            // With only one child, its visibility is left as it is, whichever tab is selected.
            if (TabContentHolder.Children.Count > 1)
            {
                TabContentHolder.Children[0].IsVisible = (newValue == 0);
                TabContentHolder.Children[1].IsVisible = (newValue == 1);
            }

            // The move takes 100 ms, and because the method is async void, callers do not wait for
            // it.
            await pnlTabIndicator.TranslateTo((newValue == 0 ? lblTab1.X : lblTab2.X), 0d, 100u, Easing.Linear);
        }

        public static readonly BindableProperty SelectedTabProperty = BindablePropertyEx.Create<TabbedBar, int> (
            nameof(SelectedTab),
            defaultValue: -1,
            propertyChanged: (tb, ov, nv) => tb.SelectedTabPropertyChanged(nv)
        );

        public int SelectedTab
        {
            get { return (int)GetValue(SelectedTabProperty); }
            set { SetValue(SelectedTabProperty, value); }
        }

        public static readonly BindableProperty BarColourProperty = BindablePropertyEx.Create<TabbedBar, Color> (
            nameof(BarColour),
            defaultValue: default(Color),
            defaultBindingMode: BindingMode.TwoWay
        );

        public Color BarColour
        {
            get { return (Color)GetValue(BarColourProperty); }
            set { SetValue(BarColourProperty, value); }
        }

        public static readonly BindableProperty SelectedColourProperty = BindablePropertyEx.Create<TabbedBar, Color> (
            nameof(SelectedColour),
            defaultValue: default(Color),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (tb, ov, nv) => tb.SelectedTabLabel.TextColor = nv
        );

        public Color SelectedColour
        {
            get { return (Color)GetValue(SelectedColourProperty); }
            set { SetValue(SelectedColourProperty, value); }
        }

        public static readonly BindableProperty UnselectedColourProperty = BindablePropertyEx.Create<TabbedBar, Color> (
            nameof(UnselectedColour),
            defaultValue: default(Color),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (tb, ov, nv) => tb.UnselectedTabLabel.TextColor = nv
        );

        public Color UnselectedColour
        {
            get { return (Color)GetValue(UnselectedColourProperty); }
            set { SetValue(UnselectedColourProperty, value); }
        }

        #endregion

        Label SelectedTabLabel
        {
            get { return (SelectedTab == 0 ? lblTab1 : lblTab2); }
        }

        Label UnselectedTabLabel
        {
            get { return (SelectedTab == 0 ? lblTab2 : lblTab1); }
        }
    }
}
