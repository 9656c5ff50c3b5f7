/*
 * Wraps Xamarin.Forms push, pop and modal navigation on whichever NavigationPage is current: the
 * main page itself, or the Detail of a MasterDetailPage main page. A shared _navigationInProgress
 * flag turns each method into a silent no-op while another navigation by the same instance is
 * still being awaited. The flag is cleared in finally blocks, including when no NavigationPage is
 * found or the navigation throws.
 */
using System;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Belvolio.Cydelia.App.Services
{
    public class NavigationService
    {
        /// <summary>
        /// Set before and cleared after each awaited navigation; it is per instance, so separate
        /// NavigationService objects don't block each other.
        /// </summary>
        private bool _navigationInProgress;

        public async Task NavigateTo(Page page)
        {
            if (!_navigationInProgress) {
                _navigationInProgress = true;
                try {
                    var navigationPage = FindNavigationPage();
                    // Without a NavigationPage the request is dropped; the finally block still
                    // clears the flag.
                    if (navigationPage == null)
                        return;
                    await navigationPage.Navigation.PushAsync(page);
                } finally {
                    _navigationInProgress = false;
                }
            }

        }

        public async Task GoBack()
        {
            if (!_navigationInProgress) {
                try {
                    _navigationInProgress = true;
                    var navigationPage = FindNavigationPage();
                    if (navigationPage == null)
                        return;
                    await navigationPage.Navigation.PopAsync();
                } finally {
                    _navigationInProgress = false;
                }
            }
        }

        public async Task NavigateModalTo(Page page) {
            if (!_navigationInProgress) {
                try {
                    _navigationInProgress = true;
                    var navigationPage = FindNavigationPage();
                    if (navigationPage == null)
                        return;
                    await navigationPage.Navigation.PushModalAsync(page);

                } finally {
                    _navigationInProgress = false;
                }
            }
        }

        public async Task GoBackModal() {
            if (!_navigationInProgress) {
                try {
                    _navigationInProgress = true;
                    var navigationPage = FindNavigationPage();
                    if (navigationPage == null)
                        return;
                    await navigationPage.Navigation.PopModalAsync();
                } finally {
                    _navigationInProgress = false;
                }
            }
        }

        /// <summary>
        /// Closes the side menu of a MasterDetailPage main page; does nothing for any other main
        /// page.
        /// </summary>
        public void HideMenu()
        {
            if (App.Current.MainPage is MasterDetailPage) {
                (App.Current.MainPage as MasterDetailPage).IsPresented = false;
            }
        }

        /// <summary>
        /// Returns null when the main page is neither a NavigationPage nor a MasterDetailPage whose
        /// Detail is one.
        /// </summary>
        private static NavigationPage FindNavigationPage()
        {
            NavigationPage navigationPage;
            if (App.Current.MainPage is MasterDetailPage) {
                navigationPage = (App.Current.MainPage as MasterDetailPage)?.Detail as NavigationPage;
            } else {
                navigationPage = App.Current.MainPage as NavigationPage;
            }
            return navigationPage;
        }
    }
}
