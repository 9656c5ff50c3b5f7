/*
 * xUnit tests that drive the app from its start on the host with text steps given to Do, such as
 * "tap SIGN UP" or "submit demo demo123", and check either the page text that Do returns or the
 * app's state read through Host.Run and Host.WaitFor. Each test first calls mFixture.StartAsync
 * with the onboarded and signed-in state it needs, so no test relies on what an earlier one left
 * behind. xUnit runs the tests of the "host" collection one at a time.
 */
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.App.Views.Onboarding;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Belvolio.Tests.HostFixture;

namespace Belvolio.Tests
{
    /// <summary>Jobs 1: onboarding, sign in and out, register, menu, from the start on the host.</summary>
    [Collection("host")]
    public class AccountJobTests
    {
        private readonly HostFixture mFixture;

        public AccountJobTests(HostFixture fixture) { mFixture = fixture; }

        [Fact]
        public async Task OnboardingSignsInSavesTheUsernameAndOpensTheMainPage()
        {
            await mFixture.StartAsync(onboarded: false);
            // Do takes the steps in order and returns a text description of the page after the
            // last one, which the asserts search with Assert.Contains.
            var page = Do("tap GET STARTED", "tap SIGN UP");
            Assert.Contains("[form: username password]", page);

            // These are the same credentials that ApiStandIn.AccessTokenAsync uses by default.
            Do("submit demo demo123");
            // Host.WaitFor is asserted true, so the test fails if the personalise page never
            // appears, rather than reading the page before sign-in has finished.
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is PersonaliseOnboardPage));
            Do("type Username demo", "tap FINISH");
            Assert.True(Host.WaitFor(() => Xamarin.Forms.Application.Current.MainPage is MenuPage));
            // Both flags are checked, because finishing onboarding and being signed in are kept
            // apart.
            Assert.True(Host.Run(() => Settings.IsOnboarded && Settings.IsAuthenticated));
        }

        [Fact]
        public async Task AWrongPasswordShowsTheSignInErrorAndSignOutClearsTheToken()
        {
            await mFixture.StartAsync(onboarded: false);
            Do("tap GET STARTED", "tap SIGN UP", "submit demo wrong");
            // The app asks again once, then gives up with its own alert.
            var page = Do("submit demo wrong");
            Assert.Contains("[alert] Sign-in Error", page);

            // "ok" closes the alert; the right password on the same form must then still get
            // through.
            Do("ok", "tap SIGN UP", "submit demo demo123");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is PersonaliseOnboardPage));

            Host.Run(() => App.Current.Logout());
            // Logout is checked by waiting until both the token flag and the profile flag are
            // cleared.
            Assert.True(Host.WaitFor(() => !Settings.IsAuthenticated && !Globals.GotUserProfile));
        }

        [Fact]
        public async Task ANewAccountIsRefusedWithAnEmptyFieldAndThenSignsIn()
        {
            await mFixture.StartAsync(onboarded: false);
            Do("tap GET STARTED", "tap SIGN UP", "tap Create an account");
            // Only a username and an email are given, so the form is refused and its error text is
            // in the page that Do returns.
            Assert.Contains("Username, email and password are required", Do("submit Newbie newbie@videohub.test"));

            // "back" leaves the refused form; a complete registration lands on the sign-in form
            // instead of signing in, so the test signs in with the new account next.
            Do("back", "tap Create an account", "submit Newbie newbie@videohub.test newbie secret1");
            Assert.Contains("[form: username password]", Host.Describe());
            Do("submit newbie secret1");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is PersonaliseOnboardPage));
            // The profile read after sign-in belongs to the new account, not to demo.
            Assert.Equal("newbie", Host.Run(() => Globals.UserProfile.Username));
        }

        [Fact]
        public async Task EachMenuEntryOpensItsPage()
        {
            // Starting onboarded and signed in skips onboarding, so the news page comes first.
            await mFixture.StartAsync(onboarded: true, signedIn: true);
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is NewsPage));
            Do("menu", "tap PROFILE");
            Assert.IsType<EditProfilePage>(Host.CurrentPage);
            Do("back", "menu", "tap SETTINGS");
            Assert.IsType<SettingsPage>(Host.CurrentPage);
            Do("back", "menu", "tap MY VIDEOS");
            Assert.IsType<MyVideosPage>(Host.CurrentPage);
            Do("back");
            // After each "back" the news page must be current again, so each menu entry is tried
            // from the same start.
            Assert.IsType<NewsPage>(Host.CurrentPage);
        }
    }
}
