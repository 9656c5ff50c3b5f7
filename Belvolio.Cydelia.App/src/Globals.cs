/*
 * Keeps app-wide static state: the authenticator and user profile that App.UpdateUserProfile sets,
 * the role flags derived from that profile, a cached layout height, and deep-link targets whose
 * setters alert the running app. With no profile loaded, the user counts as a guest and a local
 * user, and every role check is false.
 */
using Belvolio.Cydelia.Sdk.Models;
using SimpleAuth;
using Plugin.Settings;
using Belvolio.Cydelia.App.Helpers;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App
{
    public static class Globals
    {
        public static OAuthAuthenticator Authenticator;

        public static UserProfileDto UserProfile;

        public static string UserID => UserProfile?.Email;
        public static bool GotUserProfile => UserProfile != null;
        public static bool IsGuestUser => !GotUserProfile;
        public static bool IsSocialUser => UserProfile?.IsSocialLogin == true;
        public static bool IsLocalUser => !IsSocialUser;
        /// <summary>
        /// An admin profile also counts as registered here, since only the subscriber and publisher
        /// roles are excluded.
        /// </summary>
        public static bool IsRegisteredUser => GotUserProfile && ! IsSubscriber && ! IsPublisher;
        public static bool IsSubscriber => UserProfile?.UserRole == "subscriber";
        public static bool IsPublisher => UserProfile?.UserRole == "publisher";
        public static bool IsAdmin => UserProfile?.UserRole == "admin";

        static double? sVideoItemHeight;
        /// <summary>
        /// The first read takes the platform-specific value from application resources and caches
        /// it; later reads return the cached value.
        /// </summary>
        public static double VideoItemHeight => sVideoItemHeight
            ?? (sVideoItemHeight = (double)(App.Current.Resources["VideoItemHeight"] as OnPlatform<double>)).Value;

        public static string ProfilePicture => Util.FixProfileUrl (UserProfile?.ProfilePicUrl);

        static string sDeepLinkChannelSlug = null;
        public static string DeepLinkChannelSlug
        {
            get
            {
                return sDeepLinkChannelSlug;
            }
            set
            {
                sDeepLinkChannelSlug = value;
                // A null or empty slug is stored without notifying the app.
                if (!string.IsNullOrEmpty(value))
                    App.Current?.OnPushReceived();
            }
        }

        static int sDeepLinkContentId = 0;
        public static int DeepLinkContentID
        {
            get
            {
                return sDeepLinkContentId;
            }
            set
            {
                sDeepLinkContentId = value;
                // Zero or negative IDs are stored without notifying the app.
                if (value > 0 )
                    App.Current?.OnPushReceived();
            }
        }
    }
}
