/*
 * A toggle button whose two styles come from shared app resources and whose right image turns to
 * 45 degrees when on and back to 0 when off.
 */
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Controls
{
    internal class TagButton : ToggleButton
    {
        /// <summary>
        /// Read once for the type, so the app's resources must be loaded before the first TagButton
        /// is created.
        /// </summary>
        static readonly Style sToggledStyle = App.Current.Resources["TagButtonToggledStyle"] as Style;
        static readonly Style sUntoggledStyle = App.Current.Resources["TagButtonUntoggledStyle"] as Style;

        public TagButton()
        {
            this.ToggledStyle = TagButton.sToggledStyle;
            this.UntoggledStyle = TagButton.sUntoggledStyle;
        }

        protected override void OnToggled(bool toggled)
        {
            base.OnToggled(toggled);
            if (toggled)
                this.RightImage.RotateTo(45, 250);
            else
                this.RightImage.RotateTo(0, 250);
        }
    }
}
