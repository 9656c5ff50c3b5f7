/*
 * Lets shared Forms code lock the screen orientation of the current activity. Right and Left both
 * map to SensorLandscape, while Upside and every other value map to SensorPortrait. The sensor can
 * therefore still choose between the two directions of each axis.
 */
using Android.Content.PM;
using Belvolio.Utility;

using Application = Android.App.Application;

[assembly: Xamarin.Forms.Dependency(typeof(Belvolio.Utility.OrientationSwitcher))]

namespace Belvolio.Utility
{
    // Interface: IOrientationSwitcher
    //-------------------------------------------------------------------------
    internal class OrientationSwitcher : IOrientationSwitcher
    {
        // Data
        private Orientation    mLastOrientation;


        // Properties
        //---------------------------------------------------------------------
        public Orientation PageOrientation
        {
            get => mLastOrientation;

            set
            {
                Android.App.Activity activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
                // With no current activity nothing is applied, but the value is still stored and
                // returned by the getter.
                if( activity != null )
                    activity.RequestedOrientation
                        = value == Orientation.Right ? ScreenOrientation.SensorLandscape :
                          value == Orientation.Left ? ScreenOrientation.SensorLandscape :
                          value == Orientation.Upside ? ScreenOrientation.SensorPortrait :
                          ScreenOrientation.SensorPortrait;

                mLastOrientation = value;
            }
        }
    }
}
