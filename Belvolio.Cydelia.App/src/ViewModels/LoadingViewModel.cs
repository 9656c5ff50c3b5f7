/*
 * Supplies the welcome text shown while app content loads. It starts the shared content load if
 * that has not finished, and takes the message from it when loading succeeds. Until then, or if no
 * message is set, a fixed default is returned.
 */
using System;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Helpers;
using System.Threading.Tasks;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class LoadingViewModel : ViewModelBase
    {
        private const string cDefaultWelcomeMessage = "Welcome to the Fanclub app";
        private bool mLoading;
        private bool mLoaded;

        public void Load()
        {
            GetWelcomeMessage();
        }

        private async void GetWelcomeMessage()
        {
            // These two flags make Load safe to call repeatedly: a call during an active load, or
            // after a completed one, does nothing. A thrown exception leaves mLoaded false, so the
            // next Load retries.
            if (!mLoaded && !mLoading)
            {
                mLoading = true;
                try
                {
                    if (!AppContentProvider.LoadingFinished)
                    {
                        await AppContentProvider.LoadingAsync();
                    }

                    if (AppContentProvider.LoadingSucceeded)
                    {
                        WelcomeMessage = AppContentProvider.WelcomePageMessage;
                    }
                    // This is set even when loading did not succeed, so such a load is not retried
                    // and the default message stays.
                    mLoaded = true;
                }
                catch { }
                finally
                {
                    mLoading = false;
                }
            }
        }

        public string WelcomeMessage
        {
            get { return Get<string>() ?? cDefaultWelcomeMessage; }
            set { Set(value); }
        }
    }
}
