using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Belvolio.Tests
{
    /// <summary>
    /// One API stand-in and one Android host for the whole run: the app reads its URLs and its
    /// settings file once per process, as it does once per start on a device.
    /// </summary>
    public sealed class HostFixture : IAsyncLifetime
    {
        public ApiStandIn Api { get; private set; }

        public async Task InitializeAsync()
        {
            Api = await ApiStandIn.StartAsync();
            Environment.SetEnvironmentVariable("CYDELIA_API_URL", Api.BaseUrl.TrimEnd('/'));
            Environment.SetEnvironmentVariable("CYDELIA_AUTH_URL", Api.BaseUrl);
            Environment.SetEnvironmentVariable("PLUGIN_SETTINGS_FILE", Path.Combine(Path.GetTempPath(), $"belvolio-test-{Guid.NewGuid():N}.json"));
            AndroidHost.Host.StartLooper();
        }

        public async Task DisposeAsync() => await Api.DisposeAsync();

        /// <summary>
        /// Starts the app as a new install (or onboarded and signed in with a token): clears what
        /// this process keeps from an earlier start and a new process would not have.
        /// </summary>
        public async Task StartAsync(bool onboarded, bool signedIn = false, string user = "demo", string password = "demo123")
        {
            var token = signedIn ? await Api.AccessTokenAsync(user, password) : "";
            AndroidHost.Host.Run(() =>
            {
                Belvolio.Cydelia.App.Settings.IsOnboarded = onboarded;
                Belvolio.Cydelia.App.Settings.AuthAccessToken = token;
                Belvolio.Cydelia.App.Globals.UserProfile = null;
                Belvolio.Cydelia.App.Services.ApiService.ApiClient.AuthKey = token;
            });
            AndroidHost.Host.Launch();
        }

        /// <summary>Starts the app onboarded and signed in as demo, and waits for the main page's News tab.</summary>
        public async Task StartOnNewsAsync()
        {
            await StartAsync(onboarded: true, signedIn: true);
            Assert.True(AndroidHost.Host.WaitFor(() => Xamarin.Forms.Platform.Android.Platform.CurrentPage is Belvolio.Cydelia.App.Views.NewsPage));
        }

        public CydeliaApi.User Demo => Api.Store.Users.First(u => u.Username == "demo");

        /// <summary>Asks until the condition holds, for up to ten seconds.</summary>
        public static async Task<bool> EventuallyAsync(Func<Task<bool>> condition)
        {
            for (int i = 0; i < 50; i++)
            {
                if (await condition()) return true;
                await Task.Delay(200);
            }
            return false;
        }

        /// <summary>Waits until the shown page has the text; returns the page.</summary>
        public static string WaitForText(string text)
        {
            var page = AndroidHost.Host.Describe();
            for (int i = 0; i < 100 && !page.Contains(text); i++)
            {
                System.Threading.Thread.Sleep(100);
                page = AndroidHost.Host.Describe();
            }
            return page;
        }

        /// <summary>Types the commands into the host in order and returns the page shown after them.</summary>
        public static string Do(params string[] commands)
        {
            foreach (var command in commands)
                AndroidHost.Host.Execute(command);
            return AndroidHost.Host.Describe();
        }
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture> { }
}
