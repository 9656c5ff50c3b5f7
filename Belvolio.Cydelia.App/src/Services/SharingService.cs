/*
 * Opens the platform share sheet and reports the outcome as a bool instead of throwing.
 */
using Plugin.Share;
using Plugin.Share.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.Services
{
    public static class SharingService
    {
        /// <summary>
        /// Returns false when sharing is unsupported or any exception occurs. Otherwise it returns
        /// the share plugin's own result.
        /// </summary>
        public static async Task<bool> Share(string title, string message, string url, Rectangle shareRectangle)
        {
            try
            {
                if (!CrossShare.IsSupported)
                {
                    return false;
                }
                ShareOptions options = null;
                // iPad share sheets show as popovers, which need an anchor rectangle. On every
                // other device and platform the options stay null.
                if (Device.Idiom == TargetIdiom.Tablet && Device.RuntimePlatform == Device.iOS)
                {
                    options = new ShareOptions
                    {
                        PopoverAnchorRectangle = new ShareRectangle(shareRectangle.X, shareRectangle.Y,
                            shareRectangle.Width, shareRectangle.Height)
                    };
                }

                return await CrossShare.Current.Share(new ShareMessage
                {
                    Title = title,
                    Text = message,
                    Url = url,
                }, options);
            }
            catch (Exception)
            {
                // Exceptions are swallowed, so callers see a failed share only as false.
                return false;
            }
        }
    }
}
