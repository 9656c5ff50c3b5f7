/*
 * Small shared helpers: choosing a value per runtime platform, and turning relative content paths
 * into absolute URLs.
 */
using System;

using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Helpers
{
    internal static class Util
    {
        /// <summary>
        /// Any platform other than Android and iOS also receives the android value.
        /// </summary>
        public static T OnPlatform<T>(T iOS, T android, T uwp = default(T))
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                return android;
            }
            if (Device.RuntimePlatform == Device.iOS)
            {
                return iOS;
            }
            return android;
        }

        public static string FixProfileUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                // An empty URL maps to the name "profile_generic" instead of a URL.
                return "profile_generic";
            }

            return FixContentUrl(url);
        }

        public static string FixContentUrl(string url)
        {
            if (!url.Contains("://"))
            {
                url = "https://content-api.example/" + url.TrimStart('/');
            }

            return url;
        }
    }
}
