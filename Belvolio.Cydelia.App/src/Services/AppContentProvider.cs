/*
 * Caches the app's server-defined text and URL entries, fetched through ApiService.GetAppContent,
 * in a static dictionary under fixed keys. StartLoading or LoadingAsync fills the cache; a
 * lock-guarded sLoading flag lets one caller fetch while any others poll until sLoaded turns true.
 * A failed fetch still marks loading finished but sets sLoadFailed, which the next StartLoading
 * clears so it fetches again. Most properties throw until loading has finished, while the
 * placeholder URLs and channel slugs return null instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Belvolio.Cydelia.Sdk.Models;

namespace Belvolio.Cydelia.App.Services {
    public static class AppContentProvider {
        const string cCloseAccountPageMessageKey = "close-account-page-message";
        const string cCloseAccountPageReasonsListKey = "close-account-page-reasons-list";
        const string cHelpPageUrlKey = "help-page-url";
        const string cPrivacyPageUrlKey = "privacy-page-url";
        const string cTermsPageUrlKey = "terms-page-url";
        const string cUpgradePageMessageKey = "upgrade-page-message";
        const string cWelcomePageMessageKey = "welcome-page-message";
        const string cWelcomePageVideoUrlKey = "welcome-page-video-url";
        const string cRegisterPageMessageKey = "register-page-message";
        const string cRegisterPageVideoLimitMessageKey = "register-page-video-limit-message";
        
        const string cEmptyListPlaceholderUrl = "empty-list-placeholder-url";
        const string cVideoPosterPlaceholderUrl = "video-poster-placeholder-url";

        const string cClubsChannelSlug = "clubs-channel-slug";
        const string cZenrirelPlusChannelSlug = "zenrirel-plus-channel-slug";

        /// <summary>
        /// Maps each key to its serialized value as received; reads and writes lock the dictionary
        /// itself.
        /// </summary>
        static readonly Dictionary<string, string> sAppContentDict = new Dictionary<string, string>();
        /// <summary>
        /// sLoaded means an attempt finished, whether or not it succeeded; sLoadFailed tells which.
        /// </summary>
        static bool sLoading, sLoaded, sLoadFailed;
        static object sLoadingLock = new object();
        /// <summary>
        /// async void, so callers cannot await it and check LoadingFinished instead. After a failed
        /// load it resets both flags so LoadingAsync fetches again; after a successful one it does
        /// nothing.
        /// </summary>
        public static async void StartLoading () {
            if (sLoadFailed) {
                sLoadFailed = sLoaded = false;
            }
            if (!sLoaded) {
                await LoadingAsync();
            }
        }
        public static async Task LoadingAsync () {
            // Checked without the lock; a stale false only leads on to the locked check below.
            if (sLoaded) return;
            var loading = false;
            lock (sLoadingLock) {
                loading = sLoading;
                if (!sLoading) {
                    sLoading = true;
                }
            }
            if (loading) {
                //some one else is loading
                while (!sLoaded) {
                    await Task.Delay(Constants.ShortDelayTimeMS).ConfigureAwait(false);
                }
                return;
            }
            try {
                var loadResult = await ApiService.GetAppContent().ConfigureAwait(false);
                // The dictionary is not cleared first: a later key overwrites an earlier one, and
                // entries from a previous load stay unless overwritten.
                foreach (var item in loadResult) {
                    lock (sAppContentDict) {
                        sAppContentDict[item.Key] = item.SerializedValue;
                    }
                }
            } catch (Exception) {
                // Entries written before the failure stay in the dictionary.
                sLoadFailed = true;
            } finally {
                lock (sLoadingLock) {
                    sLoaded = true;
                    sLoading = false;
                }
            }
        }

        static string GetValue (string key, bool throwOnNotLoaded = true) {
            // With throwOnNotLoaded true this throws InvalidOperationException before loading
            // finishes; otherwise a key not loaded yet, or never sent, returns null.
            if (!sLoaded & throwOnNotLoaded) {
                throw new InvalidOperationException();
            }
            lock (sAppContentDict) {
                if (!sAppContentDict.TryGetValue(key, out var result)) {
                    return null;
                }
                return result;
            }
        }

        public static bool LoadingFinished {
            get { return sLoaded; }
        }

        public static bool LoadingSucceeded {
            get { return sLoaded && !sLoadFailed; }
        }

        public static string CloseAccountPageMessage {
            get { return GetValue(cCloseAccountPageMessageKey); }
        }
        public static string CloseAccountPageReasonsList {
            get { return GetValue(cCloseAccountPageReasonsListKey); }
        }

        public static string HelpPageUrl {
            get { return GetValue(cHelpPageUrlKey); }
        }

        public static string PrivacyPageUrl {
            get { return GetValue(cPrivacyPageUrlKey); }
        }

        public static string TermsPageUrl {
            get { return GetValue(cTermsPageUrlKey); }
        }

        public static string UpgradePageMessage {
            get { return GetValue(cUpgradePageMessageKey); }
        }

        public static string WelcomePageMessage {
            get { return GetValue(cWelcomePageMessageKey); }
        }

        public static string WelcomePageVideoUrl {
            get { return GetValue(cWelcomePageVideoUrlKey); }
        }

        public static string RegisterPageMessage {
            get { return GetValue(cRegisterPageMessageKey); }
        }

        public static string RegisterPageVideoLimitMessage {
            // A missing key makes GetValue return null, and then this returns null too.
            get { 
                // For a stored message "Up to {GuestVideoLimit} videos" and a limit of 5, this
                // returns "Up to 5 videos".
                return GetValue(cRegisterPageVideoLimitMessageKey)
                    ?.Replace("{GuestVideoLimit}", Constants.GuestVideoLimit.ToString());
            }
        }

        public static string EmptyListPlaceholderUrl {
            // Passing false lets these four be read before loading ends, giving null instead of an
            // exception.
            get { return GetValue(cEmptyListPlaceholderUrl, false); }
        }

        public static string VideoPosterPlaceholderUrl {
            get { return GetValue(cVideoPosterPlaceholderUrl, false); }
        }

        public static string ClubsChannelSlug {
            get { return GetValue(cClubsChannelSlug, false); }
        }

        public static string ZenrirelPlusChannelSlug {
            get { return GetValue(cZenrirelPlusChannelSlug, false); }
        }
    }
}
