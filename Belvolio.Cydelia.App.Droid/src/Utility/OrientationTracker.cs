/*
 * Turns raw degree readings from Android's OrientationEventListener into Orientation values and
 * raises OrientationChanged once they settle. Each reading is snapped to a quadrant within plus or
 * minus Snap degrees, and a reading between zones keeps the previous orientation. In normal mode,
 * the first change starts a wait of Settle milliseconds. After the wait, the latest value is
 * reported only if it differs from the last report. Precise mode reads the sensor faster, reports
 * Orientation.Precise for every change of degrees, and has no wait. Readings arrive only while
 * IsEnabled is true.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.Views;
using Xamarin.Forms;

using Application = Android.App.Application;

[assembly: Dependency(typeof(Belvolio.Utility.OrientationTracker))]

namespace Belvolio.Utility
{
    // Interface: IOrientationTracker
    //-------------------------------------------------------------------------
    internal class OrientationTracker : OrientationEventListener, IOrientationTracker
    {
        // Data
        private bool mIsEnabled;
        private bool mPreciseMode;
        private Orientation    mLastOrientation;
        /// <summary>
        /// Starts at -1, the value Android reports when the orientation is unknown.
        /// </summary>
        private int              mLastDegrees = -1;
        private Orientation    mLastReportedOrientation;
        /// <summary>
        /// Allows only one settle wait at a time; readings that arrive during the wait just update
        /// mLastOrientation and mLastDegrees, which the pending report then reads.
        /// </summary>
        private bool mChangePending;


        // Constructor
        //---------------------------------------------------------------------
        public OrientationTracker()
            :this( Application.Context )
        {
        }


        // Constructor
        //---------------------------------------------------------------------
        public OrientationTracker( Context context )
           : this( context, SensorDelay.Ui )
        {
        }


        // Degrees
        //---------------------------------------------------------------------
        public int  Degrees
        {
            // Degrees from the last report; it stays -1 until the first report.
            get;
            private set;
        } =   -1;


        // Snap
        //---------------------------------------------------------------------
        public int  Snap
        {
            // Half-width of each zone in degrees. With 30: Right is 60 to 120, Upside 150 to 210,
            // Left 240 to 300, and Portrait 330 and above or 30 and below. A reading of 45 keeps
            // the previous orientation.
            get;
            set;
        } =  30;


        // Settle
        //---------------------------------------------------------------------
        public int  Settle
        {
            // Wait in milliseconds before reporting; it applies only outside precise mode.
            get;
            set;
        } = 250;


        // Constructor
        //---------------------------------------------------------------------
        public OrientationTracker( Context context, SensorDelay rate )
            : base( context, rate )
        {
            // The rate-only constructor, and the constructors that lead to it, always use normal
            // (non-precise) mode.
            Init( false );
        }


        // Constructor
        //---------------------------------------------------------------------
        public OrientationTracker( Context context, bool preciseMode )
            : base( context, preciseMode ? SensorDelay.Game : SensorDelay.Ui)
        {
            // Precise mode uses SensorDelay.Game, which delivers readings more often than
            // SensorDelay.Ui.
            Init( preciseMode );
        }


        // Init
        //---------------------------------------------------------------------
        private void Init( bool preciseMode )
        {
            mPreciseMode = preciseMode;
        }


        // OnOrientationChanged
        //---------------------------------------------------------------------
        public override async void OnOrientationChanged( int degrees )
        {
            Orientation orientation = Orientation.Indeterminate;
            // A reading of -1 (device flat or unknown) becomes Indeterminate without the Forms
            // check. The zone tests run in order, so if Snap is 45 or more, the zones overlap and
            // the first match wins: with Snap 50, a reading of 135 gives Right.
            if( degrees > -1 )
            {
                if( !Xamarin.Forms.Forms.IsInitialized )
                    throw new InvalidOperationException( "OrientationTracker must be created after Xamarin.Forms is initialised" );

                // we must snap between these
                orientation =
                    mPreciseMode ? Orientation.Precise :
                    degrees >=  90 - Snap && degrees <=  90 + Snap ? Orientation.Right :
                    degrees >= 180 - Snap && degrees <= 180 + Snap ? Orientation.Upside :
                    degrees >= 270 - Snap && degrees <= 270 + Snap ? Orientation.Left :
                    degrees >= 360 - Snap || degrees <= 0 + Snap ? Orientation.Portrait :
                    mLastOrientation;
            }

            // In precise mode a change of degrees counts as a change even though the orientation
            // stays Precise.
            if( orientation != mLastOrientation || (mPreciseMode && degrees != mLastDegrees) )
            {
                mLastOrientation = orientation;
                mLastDegrees = degrees;

                if( !mChangePending )
                {
                    mChangePending = true;

                    // Outside precise mode the rest of the method runs after the delay, so it sees
                    // the latest reading; in precise mode the report happens within this same
                    // call.
                    if( !mPreciseMode )
                        await Task.Delay( Settle );

                    Orientation newOrientation = mLastOrientation;
                    int newDegrees = mLastDegrees;
                    // If the device returned to the already reported orientation during the delay,
                    // nothing is raised. In precise mode the orientation stays Precise, so a change
                    // of degrees from the last report is also reported.
                    if( newOrientation != mLastReportedOrientation || (mPreciseMode && newDegrees != Degrees) )
                    {
                        OrientationChanged?.Invoke( this, ( newOrientation, newDegrees ) );

                        mLastReportedOrientation = newOrientation;
                        Degrees = newDegrees;
                    }

                    // Cleared after the check, so the next change starts a new wait.
                    mChangePending = false;
                }
            }
        }


        // Event: OrientationChanged
        //---------------------------------------------------------------------
        public event EventHandler<(Orientation orientation, int degrees)> OrientationChanged;


        // Orientation
        //---------------------------------------------------------------------
        public Orientation Orientation => mLastReportedOrientation;


        // IsEnabled
        //---------------------------------------------------------------------
        public bool IsEnabled
        {
            get => mIsEnabled;

            set
            {
                // Enable or Disable runs only on a real change of the flag; because the flag
                // starts false, the listener stays off until IsEnabled is first set true.
                if( value != mIsEnabled )
                {
                    mIsEnabled = value;
                    if( value )
                        Enable();
                    else
                        Disable();
                }
            }
        }
    }
}
