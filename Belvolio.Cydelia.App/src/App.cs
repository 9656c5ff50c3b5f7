using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.Controls;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Interfaces;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk.Models;
using Plugin.Media;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SimpleAuth;

using ChannelDto = Belvolio.Cydelia.Sdk.Models.ChannelDto;

namespace Belvolio.Cydelia.App
{
    public partial class App : Application
    {
        static App()
        {
        }

        /// <summary>
        /// Loading is retried until it succeeds, with an alert after each failure; only then is the
        /// profile loaded and MainPage replaced by MenuPage.
        /// </summary>
        async void ShowMainPage()
        {
            do
            {
                if (!AppContentProvider.LoadingFinished)
                {
                    await AppContentProvider.LoadingAsync();
                }
                if (!AppContentProvider.LoadingSucceeded)
                {
                    await MainPage.DisplayAlert("Network Error", "The network or the server is unreachable. \n\nPlease make sure you have a network connection and try again", "OK");
                    // Loading restarts after the user dismisses the alert, so the next pass of the
                    // loop can wait on a fresh attempt.
                    AppContentProvider.StartLoading();
                }
            }
            while (!AppContentProvider.LoadingSucceeded);
            // This has no retry limit, so start-up stays here for as long as the profile call
            // keeps failing.
            while (! await SetUserProfile (true))
            { }

            MainPage = new MenuPage();
        }

        private async Task<bool> UpdateUserProfile ()
        {
            try
            {
                // The authenticator and API are built once; later calls reuse them.
                if (Globals.Authenticator == null || mAuthApi == null)
                {
                    // Set up the authenticator
                    var auth = new OAuthAuthenticator(Constants.AuthAuthoriseUrl, Constants.AuthAccessTokenUrl, Constants.AuthRedirectUrl, Constants.AuthClientID, "");
                    mAuthApi = new ZenrirelAuthApi("zenrirel", auth);
                    mAuthApi.ResetData();
                    Globals.Authenticator = auth;
                }
                // Try to retrieve the the UserProfile. If we succeed we know we have access to the resource
                Globals.UserProfile = await ApiService.GetUserProfile();
				OnProfileChanged();
			}
            catch (Exception ex)
            {
                // If we get a 401 here it means our Access Token has expired. We need to authenticate again.
                Debug.WriteLine ($"{nameof(App)}:{nameof(UpdateUserProfile)} - {ex.Message}");
            }

            // Failures are only logged. A failed call leaves any earlier profile in place, so this
            // can still return true.
            return Globals.GotUserProfile;
        }

        private async void AuthenticateIfNeeded()
        {
            // Since we have to use access token for the entire session, we have to delete the current one
            Settings.AuthAccessToken = null;
            try
            {
                // Need to get the auth url from the server since facebook blocks standard url
                var authInitUrl = await Globals.Authenticator.GetInitialUrl();

				// Initialise the platform specific web auth service
				mAuthService.Initialise(mAuthApi, authInitUrl);

                // This is where we popup the Login WebView via our IAuthService iOS/Android Renderer
                var account = await mAuthApi.Authenticate() as OAuthAccount;

                if (account != null && !string.IsNullOrEmpty(account.Token))
                {
                    // The token is stored before the task completes, so code resumed by the result
                    // already finds it.
                    Settings.AuthAccessToken = account.Token;
                    mAuthTcs?.TrySetResult(true);
                    // Cleared so a later sign-in cannot complete a task that has already finished.
                    mAuthTcs = null;
					// Resend the push reg ID in case it didn't happen
					if (!Settings.FCMPushRegIdSent)
						await ApiService.UpdateFCMPushRegId(Settings.FCMPushRegId);
                }
                else
                {
                    // Thrown so a missing token goes through AuthFailed like any other error.
                    throw new Exception("Unable to get OAuth account or access token");
                }
            }
            catch (Exception ex)
            {
                AuthFailed(ex);
            }
        }
    }
}
