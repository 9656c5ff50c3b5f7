using System;
using System.IO;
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
    }

    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture> { }
}
