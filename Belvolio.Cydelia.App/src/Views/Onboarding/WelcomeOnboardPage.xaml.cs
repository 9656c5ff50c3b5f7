/*
 * Welcome step of onboarding, which plays the view model's welcome video and sends the user onward
 * when the view model raises GetStarted. Setup waits until after the binding context changes and a
 * short delay, then hooks parent page changes, iOS end-of-video restarts and WelcomeVideoUrl
 * changes before calling Load. Pausing clears the player's Source and resuming sets it again, so
 * every restart reloads the URL. Immersive mode stays on only while this page is showing.
 */
using System;
using System.Threading.Tasks;
using Belvolio.Cydelia.App.ViewModels;
using Rox;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App.Views.Onboarding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WelcomeOnboardPage : WelcomeOnboardPageBase
    {
        CreateAccountOnboardPage mCreateAccountPage;
        /// <summary>
        /// Keeps repeated GetStarted events from adding the same page to the parent twice.
        /// </summary>
        bool mCreateAccountPageAdded;

        protected override void Initialise()
        {
            InitializeComponent();

            this.ViewModel.GetStarted += ViewModel_GetStarted;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.Current.IsImmersive = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            App.Current.IsImmersive = false;
        }

        async void ViewModel_GetStarted(object sender, EventArgs e)
        {
            // The page is added lazily and only once, on the first GetStarted.
            if (!this.mCreateAccountPageAdded)
            {
                this.mCreateAccountPageAdded = true;
                this.Parent.Children.Add(this.mCreateAccountPage);
            }

            await Task.Delay(200);

            // If the parent's CreateAccountOnboardPage is null, the ?? falls back to its
            // PersonaliseOnboardPage.
            this.Parent.CurrentPage = (ContentPage)this.Parent.CreateAccountOnboardPage ?? this.Parent.PersonaliseOnboardPage;
        }

        protected override async void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            await Task.Delay(Constants.ShortDelayTimeMS);

            this.mCreateAccountPage = new CreateAccountOnboardPage();

            this.Parent.CurrentPageChanged += Parent_CurrentPageChanged;

            // On iOS, looping is turned off, and the video is restarted by hand when it ends.
            if (Device.RuntimePlatform == Device.iOS)
            {
                this.ctlVideoPlayer.LoopPlay = false;

                // The captured lastState drops PropertyChanged events that leave VideoState
                // unchanged, so each transition is handled once.
                var lastState = this.ctlVideoPlayer.VideoState;
                this.ctlVideoPlayer.PropertyChanged += async (s, e) =>
                 {
                     var newState = this.ctlVideoPlayer.VideoState;

                     if (newState != lastState)
                     {
                         lastState = newState;

                         if (e.PropertyName == "VideoState")
                         {
                             // The video only restarts while this page is current, so a hidden
                             // page never resumes playback.
                             if (newState == VideoStateType.Ended && this.Parent.CurrentPage == this)
                             {
                                 // iOS refuses to loop the video so we have to toggle it instead
                                 await this.PauseVideo();
                                 await this.ResumeVideo();
                             }
                         }
                     }
                 };
            }

            this.ViewModel.PropertyChanged += async (s, e) =>
            {
                if (e.PropertyName == nameof(this.ViewModel.WelcomeVideoUrl))
                {
                    // A non-empty URL starts the video and fades the panel in over 1500 ms. An
                    // empty one fades it out over 150 ms, then stops it.
                    if (!String.IsNullOrEmpty(this.ViewModel.WelcomeVideoUrl))
                    {
                        await this.ResumeVideo();
                        await this.pnlVideo.FadeTo(1, 1500);
                    }
                    else
                    {
                        await this.pnlVideo.FadeTo(0, 150);
                        await this.PauseVideo();
                    }
                }
            };

            // Called after the handlers are attached, so a WelcomeVideoUrl change made during
            // loading is seen.
            this.ViewModel.Load();
        }

        async void Parent_CurrentPageChanged(object sender, EventArgs e)
        {
            if (this.Parent.CurrentPage != this)
            {
                await this.PauseVideo();
            }
            else
            {
                await this.ResumeVideo();
            }
        }

        async Task PauseVideo()
        {
            await this.ctlVideoPlayer.Stop();
            this.ctlVideoPlayer.Source = null;
        }

        async Task ResumeVideo()
        {
            // With no URL, resuming does nothing and the player stays without a Source.
            if (!String.IsNullOrEmpty(this.ViewModel.WelcomeVideoUrl))
            {
                this.ctlVideoPlayer.Source = this.ViewModel.WelcomeVideoUrl;
                await this.ctlVideoPlayer.Start();
            }
        }

        /// <summary>
        /// The as-cast gives null when the page is hosted by anything other than an OnboardingPage.
        /// </summary>
        OnboardingPage Parent => base.Parent as OnboardingPage;
    }
}
