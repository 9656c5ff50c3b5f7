/*
 * A toggle button styled from two shared application resources for its toggled and untoggled
 * states, with a transparent border.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    class FollowButton : ToggleButton
    {
        /// <summary>
        /// Both lookups run once, on first use of the type.
        /// </summary>
        private static readonly Style sToggledStyle = Application.Current.Resources["FollowButtonToggledStyle"] as Style;
        private static readonly Style sUntoggledStyle = Application.Current.Resources["FollowButtonUntoggledStyle"] as Style;

        public FollowButton()
        {
            ToggledStyle = sToggledStyle;
            UntoggledStyle = sUntoggledStyle;

            BorderColor = Color.Transparent;
        }
    }
}
