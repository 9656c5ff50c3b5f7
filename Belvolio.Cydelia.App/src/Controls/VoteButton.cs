/*
 * A toggle button for voting up or down, whose styles and text colour come from shared resources
 * chosen by two bindable flags. IsUp picks the up or down style set, and IsLight picks light
 * variants of the untoggled style and of the text colour. Each flag's change handler reads the
 * other flag, so the untoggled style reflects both. Toggling spins the left image.
 */
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    class VoteButton : ToggleButton
    {
        private static readonly Style sUpToggledStyle = Application.Current.Resources["VoteUpButtonToggledStyle"] as Style;
        private static readonly Style sUpUntoggledStyle = Application.Current.Resources["VoteUpButtonUntoggledStyle"] as Style;
        private static readonly Style sUpLightUntoggledStyle = Application.Current.Resources["LightVoteUpButtonUntoggledStyle"] as Style;
        private static readonly Style sDownToggledStyle = Application.Current.Resources["VoteDownButtonToggledStyle"] as Style;
        private static readonly Style sDownUntoggledStyle = Application.Current.Resources["VoteDownButtonUntoggledStyle"] as Style;
        private static readonly Style sDownLightUntoggledStyle = Application.Current.Resources["LightVoteDownButtonUntoggledStyle"] as Style;

        /// <summary>
        /// Hard casts, so these entries must be Colors when the type is first used.
        /// </summary>
        private static readonly Color sDarkTextColour = (Color)App.Current.Resources["VeryLightTextColour"];
        private static readonly Color sLightTextColour = (Color)App.Current.Resources["PrimaryColour"];

        public static readonly BindableProperty IsLightProperty = BindablePropertyEx.Create<VoteButton, bool>(nameof(IsLight), false, propertyChanged: (vb, ov, nv) => vb.IsLightChanged(nv));
        public static readonly BindableProperty IsUpProperty = BindablePropertyEx.Create<VoteButton, bool>(nameof(IsUp), false, propertyChanged: (vb, ov, nv) => vb.IsUpChanged(nv));

        /// <summary>
        /// Reapplies both flags so the styles are set even if IsUp and IsLight stay at their
        /// default false, when no change callback fires.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            IsUpChanged(IsUp);
            IsLightChanged(IsLight);
        }

        protected override void OnToggled(bool toggled)
        {
            base.OnToggled(toggled);

            if (toggled)
            {
                // Spins the image a full turn when toggled on and back to 0 when toggled off;
                // neither animation is awaited.
                this.LeftImage.RotateTo(360);
            }
            else
            {
                this.LeftImage.RotateTo(0);
            }
        }

        private void IsLightChanged(bool isLight)
        {
            // Example: IsLight true with IsUp false gives the light down style; ToggledStyle is
            // left to IsUpChanged.
            UntoggledStyle = isLight
                ? (IsUp ? sUpLightUntoggledStyle : sDownLightUntoggledStyle)
                : (IsUp ? sUpUntoggledStyle : sDownUntoggledStyle);

            TextColor = isLight ? sLightTextColour : sDarkTextColour;
        }

        private void IsUpChanged(bool isUp)
        {
            if (isUp)
            {
                UntoggledStyle = IsLight ? sUpLightUntoggledStyle : sUpUntoggledStyle;
                ToggledStyle = sUpToggledStyle;
            }
            else
            {
                UntoggledStyle = IsLight ? sDownLightUntoggledStyle : sDownUntoggledStyle;
                ToggledStyle = sDownToggledStyle;
            }
        }

        public bool IsLight
        {
            get => (bool)GetValue(IsLightProperty);
            set => SetValue(IsLightProperty, value);
        }

        public bool IsUp
        {
            get => (bool)GetValue(IsUpProperty);
            set => SetValue(IsUpProperty, value);
        }
    }
}
