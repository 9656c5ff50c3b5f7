/*
 * Exposes commands that open the privacy policy, terms and help pages in a web content page, using
 * URLs from the shared app content. It also exposes the user's profile picture for display.
 */
using System;
using Xamarin.Forms;
using Belvolio.Cydelia.Sdk.Models;
using System.Windows.Input;
using Belvolio.Cydelia.App.Services;
using SimpleAuth;
using Belvolio.Cydelia.App.Views;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class SettingsViewModel : ViewModelBase
    {
        private bool CommandsEnabled => AppContentProvider.LoadingSucceeded;

        private async void ShowPrivacyPolicy()
        {
            await App.Current.NavigationService.NavigateTo(new WebContentPage("PRIVACY POLICY", AppContentProvider.PrivacyPageUrl));
        }

        private async void ShowTerms()
        {
            await App.Current.NavigationService.NavigateTo(new WebContentPage("TERMS", AppContentProvider.TermsPageUrl));
        }

        private async void ShowHelp()
        {
            await App.Current.NavigationService.NavigateTo(new WebContentPage("HELP", AppContentProvider.HelpPageUrl));
        }
        
        /// <summary>
        /// Only this command checks CommandsEnabled, so it stays disabled until app content has
        /// loaded successfully. The help and terms commands run regardless, with whatever URL the
        /// provider holds.
        /// </summary>
        public ICommand PrivacyPolicyCommand => new Command(ShowPrivacyPolicy, () => CommandsEnabled);

        public ICommand HelpCommand => new Command(ShowHelp);

        public ICommand TermsCommand => new Command(ShowTerms);
                
        public string UserProfilePicture => Globals.ProfilePicture;
    }
}
