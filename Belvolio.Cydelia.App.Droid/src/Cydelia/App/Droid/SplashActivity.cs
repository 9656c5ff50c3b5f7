/*
 * Launcher activity that shows the splash layout and starts MainActivity. It copies its launch
 * intent's extras across, so push deep-link data still reaches MainActivity. It then finishes
 * itself, which keeps the splash screen out of the back stack.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Belvolio.Cydelia.App.Droid
{
    [Activity( Label = "@string/app_name", Theme = "@style/Theme.Splash", MainLauncher = true )]
    public class SplashActivity : Activity
    {
        protected override void OnCreate( Bundle bundle )
        {
            base.OnCreate( bundle );

            SetContentView( Resource.Layout.activity_splash );

            Intent intent = new Intent( this, typeof( MainActivity ) );
            intent.PutExtras( this.Intent );

            StartActivity( intent, bundle );

            Finish();
        }
    }
}
