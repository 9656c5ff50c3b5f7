/*
 * Lets shared Forms code switch immersive mode. Setting IsImmersive calls MainActivity.GoImmersive
 * when the current activity is a MainActivity. It then stores the value and forces the main page
 * to lay out again, because the usable screen area has changed.
 */
using Belvolio.Cydelia.App.Droid;
using Xamarin.Forms;

[assembly: Dependency(typeof(Belvolio.Utility.ImmersiveSwitcher))]

namespace Belvolio.Utility
{
    // Interface: IImmersiveSwitcher
    //-------------------------------------------------------------------------
    internal class ImmersiveSwitcher : IImmersiveSwitcher
    {
        // Data
        private bool mIsImmersive;

        // Properties
        //---------------------------------------------------------------------
        public bool IsImmersive
        {
            get => mIsImmersive;

            set
            {
                ( Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as MainActivity )
                    ?.GoImmersive(value);

                // The value is stored even when the current activity is not a MainActivity, so the
                // getter returns what was asked for, not necessarily what was applied.
                mIsImmersive = value;

                Application.Current.MainPage.ForceLayout();
            }
        }
    }
}
