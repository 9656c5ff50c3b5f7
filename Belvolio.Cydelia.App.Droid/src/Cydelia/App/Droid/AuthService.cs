/*
 * Provides the Android sign-in and sign-out screens by opening web pages in a Chrome Custom Tab.
 * Initialise does not open anything itself. It stores a callback on the shared auth object, and
 * the app later invokes that callback to show the login page. Logout opens the logout page
 * straight away. Both methods wait for the Custom Tabs service to connect before launching the
 * tab, and both use the activity that is current at the time of the call. Setup failures go to
 * App.Current.AuthFailed or LogoutFailed, and the browser's redirect back to the app is handled by
 * MainActivity.OnNewIntent.
 */
using Android.App;
using Android.Content;
using Android.Support.CustomTabs;
using Android.Support.V4.Content;
using Belvolio.Cydelia.App.Droid;
using Belvolio.Cydelia.App.Interfaces;
using System;

[assembly: Xamarin.Forms.Dependency(typeof(Belvolio.Cydelia.App.Droid.AuthService))]

namespace Belvolio.Cydelia.App.Droid
{
    // Class: AuthService
    //-----------------------------------------------------------------------------
    class AuthService : IAuthService
    {
        // cToolbarColourID
        //-------------------------------------------------------------------------
        private const int cToolbarColourID = Resource.Color.colorPrimaryDark;
        

        // step 1 - initialise our auth service
        //-------------------------------------------------------------------------
        public void Initialise( ZenrirelAuthApi auth, Uri uri )
        {
            try
            {
                // The activity is read once here and captured by the callback, so a later login
                // uses this same activity even if the current one has changed.
                Activity activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;

                CustomTabsActivityManager mgr = new CustomTabsActivityManager( activity );
                int colour = ContextCompat.GetColor( activity, cToolbarColourID );

                // Warmup asks the browser to preload before the login page is needed; 0 is the
                // flags argument.
                mgr.Warmup( 0 );

                // The delegate ignores its argument and does nothing once auth.HasAuthenticated is
                // true, so a user who has already signed in is not shown the page again.
                auth.CurrentShowAuthenticator = ( _ ) =>
                {
                    if( auth.HasAuthenticated )
                        return;

                    // The handler is attached before BindService, so it is already in place when
                    // the connection is reported; the tab can only be built from the client that
                    // this event supplies.
                    mgr.CustomTabsServiceConnected += ( ComponentName name, CustomTabsClient client ) =>
                    {
                        // The session callbacks are empty delegates, so navigation inside the tab
                        // is not observed here; the result comes back only through the redirect
                        // that MainActivity receives.
                        CustomTabsIntent intent = new CustomTabsIntent.Builder( client.NewSession( delegate { }, delegate { } ) )
                        .SetToolbarColor( colour )
                        .Build()
                        ;

                        // NoHistory keeps the tab out of the back stack, so Back after the
                        // redirect does not return to the login page.
                        intent.Intent.AddFlags( ActivityFlags.NoHistory );


                        // The System.Uri has to be turned into an Android.Net.Uri, and this is
                        // done by way of its string form.
                        intent.LaunchUrl( activity, Android.Net.Uri.Parse( uri.ToString() ) );
                    };
                    mgr.BindService( null );
                };
            }
            catch( Exception x )
            {
                App.Current.AuthFailed( x );
            }
        }


        // sign out
        //-------------------------------------------------------------------------
        public void Logout()
        {
            try
            {
                Activity activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;

                CustomTabsActivityManager mgr = new CustomTabsActivityManager( activity );
                int colour = ContextCompat.GetColor( activity, cToolbarColourID );

                mgr.CustomTabsServiceConnected += ( ComponentName name, CustomTabsClient client ) =>
                {
                    CustomTabsIntent intent = new CustomTabsIntent.Builder( client.NewSession( delegate { }, delegate { } ) )
                    .SetToolbarColor( colour )
                    .Build()
                    ;

                    intent.Intent.AddFlags( ActivityFlags.NoHistory );

                    // The path is appended directly to Constants.AuthBaseUrl, so that value must
                    // end with a slash for the URL to join correctly.
                    intent.LaunchUrl( activity, Android.Net.Uri.Parse( Constants.AuthBaseUrl + "connect/logout/app" ) );
                };
                // Unlike Initialise, there is no Warmup, and the tab opens as soon as the bind
                // connects.
                mgr.BindService( null );
            }
            catch( Exception x )
            {
                App.Current.LogoutFailed( x );
            }
        }
    }
}
