/*
 * Hosts the Xamarin.Forms application: it loads shared resources, picks the first page, and
 * exposes device orientation, immersive mode, auth, logout and navigation to the rest of the app.
 * Platform services are fetched from DependencyService when the instance is built, and some may be
 * null, so several members check them first. Auth and logout are asynchronous round trips: a
 * method stores a TaskCompletionSource and returns its task, and a later platform callback
 * completes or fails it. Back-button, close, profile, push and lifecycle notifications are
 * re-raised as events for pages to handle.
 */
using Belvolio.Cydelia.App.Interfaces;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.App.Views.Onboarding;
using Belvolio.Utility;
using System;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Belvolio.Cydelia.App
{
    public partial class App : global::Xamarin.Forms.Application
    {
        /// <summary>
        /// Only loads the XAML, so DeviceID stays null and none of the resources from
        /// Resource.Setup are added.
        /// </summary>
        public App()
        {
            this.InitializeComponent();
        }

        // deviceID: the screen's pixel width and height in portrait mode, before fullscreen
        public App(string deviceID)
        {
            // Content loading starts before the XAML and resources are set up, so it overlaps the
            // rest of construction.
            AppContentProvider.StartLoading();

            this.InitializeComponent();

            DeviceID = deviceID;
            // Each key/value pair from Resource.Setup goes into the application resource
            // dictionary, so XAML can look it up by key.
            foreach (var res in Resource.Setup())
            {
                Resources.Add(res.Key, res.Value);
            }
        }

        /// <summary>
        /// The tracker handler records the new orientation in DeviceOrientation before forwarding
        /// it, so subscribers reading that property see the new value.
        /// </summary>
        protected async override void OnStart()
        {
            // register for device orientation changes
            if (mOrientationTracker != null)
                mOrientationTracker.OrientationChanged += (s, e) => { DeviceOrientation = e.Item1; OnOrientationChanged(e.Item1); };
            // show onboarding on first start, otherwise skip directly to main page
            await Startup();
        }

        protected override void OnSleep()
        {
            Suspended?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResume()
        {
            Resumed?.Invoke(this, EventArgs.Empty);
        }

        private void OnOrientationChanged(Orientation orientation)
        {
            mOrientationChangedEventHandler?.Invoke(this, orientation);
        }

        /// <summary>
        /// A user who has not finished onboarding gets the onboarding page. Anyone else sees the
        /// loading page first and then the main page.
        /// </summary>
        public async Task Startup()
        {
            if (!Settings.IsOnboarded)
                MainPage = new OnboardingPage();
            else
            {
                MainPage = new LoadingPage();
                // The loading page stays up for a fixed 4.5 seconds before the main page replaces
                // it.
                await Task.Delay(4500);

                ShowMainPage();
            }
        }

        /// <summary>
        /// The flag is saved before the main page is shown, so a later Startup skips onboarding.
        /// </summary>
        public void OnboardingComplete()
        {
            Settings.IsOnboarded = true;
            ShowMainPage();
        }

        /// <summary>
        /// Returns at once if a profile is already loaded. Otherwise it tries to fetch one, and the
        /// alert appears only when the fetch fails and showError is true.
        /// </summary>
        public async Task<bool> SetUserProfile(bool showError = false)
        {
            if (Globals.GotUserProfile)
                return true;
            var success = await UpdateUserProfile();
            if (!success && showError)
                await MainPage.DisplayAlert("Sign-in Error", "The ZENRIREL app failed to sign in. \n\nPlease make sure you have a network connection and try again", "OK");
            // The result is read from the global flag rather than from the fetch result.
            return Globals.GotUserProfile;
        }

        public void OnProfileChanged()
        {
            ProfileChanged?.Invoke(this, EventArgs.Empty);
        }

        public void OnPushReceived()
        {
            PushReceived?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler<BackButtonPressedEventArgs> BackButtonPressed;
        public event EventHandler AppCloseRequested;
        public event EventHandler ProfileChanged;
        public event EventHandler PushReceived;

        EventHandler<Orientation> mOrientationChangedEventHandler;

        /// <summary>
        /// The tracker stays enabled only while at least one handler is attached. With no tracker,
        /// new handlers are not stored at all.
        /// </summary>
        public event EventHandler<Orientation> OrientationChanged
        {
            add
            {
                if (mOrientationTracker == null)
                    return;
                // The first subscriber switches tracking on.
                if (mOrientationChangedEventHandler == null)
                    mOrientationTracker.IsEnabled = true;
                mOrientationChangedEventHandler += value;
            }
            remove
            {
                mOrientationChangedEventHandler -= value;
                // Removing the last handler switches tracking off again.
                if (mOrientationChangedEventHandler == null && mOrientationTracker != null)
                    mOrientationTracker.IsEnabled = false;
            }
        }

        TaskCompletionSource<bool> mAuthTcs;
        TaskCompletionSource<bool> mLogoutTcs;
        ZenrirelAuthApi mAuthApi;
        NavigationService mNavigationService = new NavigationService();

        #region services

        /// <summary>
        /// Resolved once per instance. Any of these may be null when the platform has registered no
        /// implementation.
        /// </summary>
        IOrientationTracker mOrientationTracker = DependencyService.Get<IOrientationTracker>();
        IOrientationSwitcher mOrientationSwitcher = DependencyService.Get<IOrientationSwitcher>();
        IImmersiveSwitcher mImmersiveSwitcher = DependencyService.Get<IImmersiveSwitcher>();
        IAuthService mAuthService = DependencyService.Get<IAuthService>();

        #endregion

        #region properties

        /// <summary>
        /// Looked up on first use and cached in a static field.
        /// </summary>
        public static Assembly Assembly
        {
            get
            {
                if (sAssembly == null)
                    sAssembly = typeof(App).GetTypeInfo().Assembly;
                return sAssembly;
            }
        }
        /// <summary>Device orientation</summary>
        public Orientation DeviceOrientation { get; private set; }
        /// <summary>Page orientation</summary>
        public Orientation PageOrientation
        {
            get { return mPageOrientation; }
            // The value is kept locally and also passed to the platform switcher when one exists.
            set
            {
                mPageOrientation = value;
                if (mOrientationSwitcher != null)
                    mOrientationSwitcher.PageOrientation = value;
            }
        }
        /// <summary>Device ID. Pixel dimensions in portrait, before fullscreen, separated by an underscore.</summary>
        public string DeviceID { get; }
        /// <summary>Immersive mode indicator; if true, all UI is hidden</summary>
        public bool IsImmersive
        {
            get { return mImmersiveSwitcher.IsImmersive; }
            set { mImmersiveSwitcher.IsImmersive = value; }
        }
        /// <summary>Set this flag to allow the screen to rotate when not in immersive mode</summary>
        public bool AllowRotation { get; set; }
        public new static App Current => Application.Current as App;
        Orientation mPageOrientation;
        static Assembly sAssembly;

        public NavigationService NavigationService => mNavigationService;

        public event EventHandler Suspended;
        public event EventHandler Resumed;

        #endregion

        #region api

        /// <summary>
        /// The task finishes only when an auth callback completes the stored source, for example
        /// AuthFailed with an exception.
        /// </summary>
        public Task Authenticate()
        {
            mAuthTcs = new TaskCompletionSource<bool>();
            var taskResult =  mAuthTcs.Task;
            AuthenticateIfNeeded();
            return taskResult;
        }

        public void AuthFailed(Exception ex)
        {
            // Cleared before completing: the waiting caller may start the next sign-in at once,
            // and its new source must not be cleared here.
            var authTcs = mAuthTcs;
            mAuthTcs = null;
            authTcs?.TrySetException(ex);
        }

        /// <summary>
        /// The returned task completes through LogoutComplete or fails through LogoutFailed once
        /// the auth service reports back.
        /// </summary>
        public Task Logout()
        {
            mLogoutTcs = new TaskCompletionSource<bool>();
            var taskResult = mLogoutTcs.Task;
            mAuthService.Logout();
            return taskResult;
        }

        /// <summary>
        /// Credentials and profile are cleared, and ProfileChanged is raised, before the waiting
        /// logout task is completed. Code that resumes after awaiting Logout therefore sees the
        /// signed-out state.
        /// </summary>
        public void LogoutComplete()
        {
            // clear current user info
            Settings.AuthAccessToken = "";
            Globals.UserProfile = null;
            // reset SA's internal auth info
            mAuthApi?.ResetData();
            // reset our custom API's auth info
            ApiService.ApiClient.AuthKey = "";
            // tell others
            OnProfileChanged();
            // if the app is waiting for logout to finish
            mLogoutTcs?.TrySetResult(true);
            mLogoutTcs = null;
        }

        public void LogoutFailed(Exception ex)
        {
            mLogoutTcs?.TrySetException(ex);
            mLogoutTcs = null;
        }

        /// <summary>
        /// A newly issued ID is marked as not yet sent, so it can be picked up for sending again.
        /// </summary>
        public void SaveFCMPushRegId(string id)
        {
            Settings.FCMPushRegId = id;
            Settings.FCMPushRegIdSent = false;
        }

        /// <summary>
        /// Every handler gets the same args object, and handled reports whatever Handled value the
        /// handlers leave in it.
        /// </summary>
        public void OnBackButtonPressed(out bool handled)
        {
            var args = new BackButtonPressedEventArgs();
            BackButtonPressed?.Invoke(this, args);
            handled = args.Handled;
        }
        
        public void CloseApp()
        {
            AppCloseRequested?.Invoke(this, EventArgs.Empty);
        }

        public void SelectTab(int index)
        {
            // Finds the tab host by walking from the master-detail page through its navigation
            // page to the current page. If any step has a different type, nothing is selected. The
            // index must be within the host's Children.
            var mainPage = ((MainPage as MasterDetailPage)?.Detail as NavigationPage)?.CurrentPage as MainPage;
            if (mainPage != null)
                mainPage.SelectedItem = mainPage.Children[index];
        }

        #endregion

    }
}
