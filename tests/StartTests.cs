/*
 * Checks the app's two start paths in the shared host: a first start shows the welcome onboarding
 * page, and a start with onboarding done and a saved token shows the loading page and then the
 * menu page. It launches the host itself rather than through the fixture's StartAsync, setting the
 * settings and the API client's key between the two launches.
 */
using System.Linq;
using System.Threading.Tasks;
using AndroidHost;
using Belvolio.Cydelia.App;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.App.Views.Onboarding;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Belvolio.Tests
{
    [Collection("host")]
    public class StartTests
    {
        private readonly HostFixture mFixture;

        public StartTests(HostFixture fixture) { mFixture = fixture; }

        [Fact]
        public async Task FirstStartShowsOnboardingAndLaterStartsTheLoadingThenTheMainPage()
        {
            Host.Launch();
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is WelcomeOnboardPage));
            Assert.Contains("[button: GET STARTED]", Host.Describe());

            // Onboarded and signed in before: the token is kept in the settings.
            var token = await mFixture.Api.AccessTokenAsync();
            // (ApiClient reads it once per process; this process starts the app twice.)
            Host.Run(() => { Settings.IsOnboarded = true; Settings.AuthAccessToken = token; ApiService.ApiClient.AuthKey = token; });
            Host.Launch();
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is LoadingPage, 3000));
            Assert.True(Host.WaitFor(() => Xamarin.Forms.Application.Current.MainPage is MenuPage));
        }
    }
}
