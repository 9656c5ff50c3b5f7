/*
 * Hosts the Xamarin.Forms App on Android. OnCreate sets up the layouts, HockeyApp and the Forms
 * renderers, then creates and loads the App with the device's Android ID. The activity is
 * SingleTask and filters the auth redirect scheme, so a browser redirect from AuthService comes
 * back to this same instance through OnNewIntent. There it is routed either to logout completion
 * or to the authenticator. Push deep-link extras are copied into Globals both at creation and on
 * each new intent. Back presses go to the App first, and GoImmersive sets the system UI flags used
 * by ImmersiveSwitcher.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using HockeyApp.Android;
using HockeyApp.Android.Metrics;

using Java.Lang;
using SimpleAuth;
using System;
using Belvolio.Cydelia.App.Services;
using Xamarin.Forms.Platform.Android;

namespace Belvolio.Cydelia.App.Droid
{
    // Class: Activity: MainActivity
    //-------------------------------------------------------------------------
    [Activity( Label = "@string/app_name",
        Theme = "@style/Theme.App",
        MainLauncher = false,
        LaunchMode = LaunchMode.SingleTask,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        ScreenOrientation = ScreenOrientation.SensorPortrait
    )]

    [IntentFilter( new[] { Intent.ActionView },
        Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = "com-belvolio-cydelia-auth",
        DataHost   = "app",
        DataPath   = ""
    )]

    public class MainActivity : FormsAppCompatActivity
    {
        // cHockeyId
        //---------------------------------------------------------------------
        private const string cHockeyID = "YOUR_HOCKEYAPP_APP_ID";

        // Data
        private App mApp;
        // Last mode passed to GoImmersive; GoImmersive compares against it to skip calls that
        // would change nothing.
        private bool mIsImmersive;


        // OnCreate
        //---------------------------------------------------------------------
        protected override void OnCreate( Bundle bundle )
        {
            base.OnCreate( bundle );

            // These layouts must be assigned before LoadApplication, because Forms builds its tab
            // bar and toolbar from them.
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;

            // Metrics and feedback are registered once per creation, while crash reporting is
            // registered on every resume.
            MetricsManager.Register( Application, cHockeyID );
            FeedbackManager.Register( this, cHockeyID );

            // Forms.Init must come before the renderer plugins and before creating App;
            // OrientationTracker also throws if it gets a reading before this has run.
            Xamarin.Forms.Forms.Init( this, bundle );
            ImageCircle.Forms.Plugin.Droid.ImageCircleRenderer.Init();
            FFImageLoading.Forms.Droid.CachedImageRenderer.Init( true );

            // The Android ID is handed to App as its device identifier.
            string deviceId = Android.Provider.Settings.Secure.GetString( ApplicationContext.ContentResolver, Android.Provider.Settings.Secure.AndroidId );

            mApp = new App( deviceId );
            // The handler lets shared code close the app by finishing this activity.
            mApp.AppCloseRequested += App_AppCloseRequested;

            LoadApplication( mApp );

            CheckForUpdate();
            // On a cold start the launch intent carries the extras that SplashActivity forwarded,
            // so push data gets here too.
            CheckForPushIntentExtra( this.Intent );
        }


        // CheckForPushIntentExtra
        //---------------------------------------------------------------------
        private void CheckForPushIntentExtra( Intent intent )
        {
            try
            {
                // With no extras, Globals is left alone. Otherwise channelSlug is always
                // overwritten, and becomes null if that extra is missing. contentId is set only
                // when it parses as an int: "42" gives 42, while "abc" leaves the old value. The
                // empty catch swallows any failure, so malformed extras cannot stop startup.
                if( intent.Extras != null )
                {
                    Globals.DeepLinkChannelSlug = intent.Extras.GetString( "channelSlug" );

                    if( int.TryParse( intent.Extras.GetString( "contentId" ), out int contentId ) )
                        Globals.DeepLinkContentID = contentId;
                }
            }
            catch( System.Exception )
            {
            }
        }

        // OnNewIntent
        //---------------------------------------------------------------------
        protected override void OnNewIntent( Intent newIntent )
        {
            base.OnNewIntent( newIntent );

            // Only absolute URIs with the auth scheme are treated as redirects. One ending in
            // "logout" completes sign-out, and any other goes to Globals.Authenticator.CheckUrl
            // with a null second argument.
            if( newIntent.Data != null && Uri.TryCreate( newIntent.Data.ToString(), UriKind.Absolute, out Uri uri ) && uri.Scheme == "com-belvolio-cydelia-auth" )
            {
                if( uri.ToString().EndsWith( "logout" ) )
                    App.Current.LogoutComplete();
                else
                    Globals.Authenticator.CheckUrl( uri, null );
            }

            // Push extras are checked on every new intent, including auth redirects.
            CheckForPushIntentExtra( newIntent );
        }


        // OnDestroy
        //---------------------------------------------------------------------
        protected override void OnDestroy()
        {
            base.OnDestroy();

            // UnregisterForUpdates runs here and also in OnPause, so it can be called more than
            // once per lifetime.
            UnregisterForUpdates();
        }


        // OnPause
        //---------------------------------------------------------------------
        protected override void OnPause()
        {
            base.OnPause();

            UnregisterForUpdates();
        }


        // OnResume
        // 
        // Notice:   Register the crash manager on each onResume call.
        //---------------------------------------------------------------------
        protected override void OnResume()
        {
            base.OnResume();

            CrashManager.Register( this, cHockeyID );
        }


        // OnRequestPermissionsResult
        //---------------------------------------------------------------------
        public override void OnRequestPermissionsResult( int requestCode, string[] permissions, Permission[] grantResults )
        {
            // Results are forwarded to Plugin.Permissions so that its pending permission requests
            // can complete; the base method is not called.
            Plugin.Permissions.PermissionsImplementation.Current.OnRequestPermissionsResult( requestCode, permissions, grantResults );
        }


        // OnWindowFocusChanged
        //---------------------------------------------------------------------
        public override void OnWindowFocusChanged( bool hasFocus )
        {
            base.OnWindowFocusChanged(hasFocus);

            if( hasFocus )
                GoImmersive( mIsImmersive );
        }

        // GoImmersive
        //---------------------------------------------------------------------
        public void GoImmersive( bool immersive )
        {
            // Returns early when the mode is unchanged, so repeated calls leave the window flags
            // alone.
            if( immersive == mIsImmersive )
                return;

            mIsImmersive = immersive;

            if( immersive )
            {
                // Clears LowProfile and plain Immersive, then sets Fullscreen, HideNavigation and
                // ImmersiveSticky. With sticky mode, a swipe shows the bars only briefly. Other
                // flags already on the view are kept.
                int disposition = (int)Window.DecorView.SystemUiVisibility;
                disposition &= ~(int)SystemUiFlags.LowProfile;
                disposition &= ~(int)SystemUiFlags.Immersive;
                disposition |= (int)SystemUiFlags.Fullscreen;
                disposition |= (int)SystemUiFlags.HideNavigation;
                disposition |= (int)SystemUiFlags.ImmersiveSticky;
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)disposition;
            }
            else
            {
                // Clears all five immersive-related flags and leaves every other flag on the view
                // untouched.
                int disposition = (int)Window.DecorView.SystemUiVisibility;
                disposition &= ~(int)SystemUiFlags.LowProfile;
                disposition &= ~(int)SystemUiFlags.Immersive;
                disposition &= ~(int)SystemUiFlags.Fullscreen;
                disposition &= ~(int)SystemUiFlags.HideNavigation;
                disposition &= ~(int)SystemUiFlags.ImmersiveSticky;
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)disposition;
            }
        }


        // CheckForUpdates
        //---------------------------------------------------------------------
        private void CheckForUpdate()
        {
        }


        // UnregisterForUpdates
        //---------------------------------------------------------------------
        private void UnregisterForUpdates()
        {
            UpdateManager.Unregister();
        }


        // App_AppCloseRequested
        //---------------------------------------------------------------------
        private void App_AppCloseRequested(object sender, EventArgs e)
        {
            Finish();
        }


        // OnBackPressed
        //---------------------------------------------------------------------
        public override void OnBackPressed()
        {
            // The App decides first, and the default Back behaviour runs only if it reports the
            // press as unhandled.
            mApp.OnBackButtonPressed( out bool handled );

            if( !handled )
                base.OnBackPressed();
        }


        // OnKeyDown
        //---------------------------------------------------------------------
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // When the App handles the Back key here, returning true consumes the event, so the
            // base key handling does not run.
            if (keyCode == Keycode.Back)
            {
                mApp.OnBackButtonPressed( out bool handled );

                if( handled )
                    return true;
            }

            return base.OnKeyDown(keyCode, e);
        }
    }
}
