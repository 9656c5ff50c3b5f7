using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace Belvolio.Tests
{
    /// <summary>
    /// The web API stand-in started in this process on a free loopback port.
    /// </summary>
    public sealed class ApiStandIn : IAsyncDisposable
    {
        public WebApplication App { get; private set; }
        public CydeliaApi.Store Store { get; private set; }
        public string BaseUrl { get; private set; }

        public static async Task<ApiStandIn> StartAsync()
        {
            var store = new CydeliaApi.Store();
            // The log level is passed as a command-line setting so that only warnings and above
            // are written.
            var app = CydeliaApi.Program.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" }, store);
            await app.StartAsync();
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            // The trailing slash lets callers append routes such as "connect/token" directly.
            return new ApiStandIn { App = app, Store = store, BaseUrl = address.TrimEnd('/') + "/" };
        }

        /// <summary>
        /// Signs in through the token route with the password grant and returns the token answer.
        /// </summary>
        public async Task<(int Status, JObject Body)> PasswordTokenAsync(string username, string password)
        {
            using var http = new HttpClient();
            var response = await http.PostAsync(BaseUrl + "connect/token", new FormUrlEncodedContent(new Dictionary<string, string> {
                ["grant_type"] = "password", ["username"] = username, ["password"] = password, ["scope"] = "openid profile" }));
            // The status and the parsed body are returned for refusals too, so a test can check
            // the error; a body that is not a JSON object makes JObject.Parse throw.
            return ((int)response.StatusCode, JObject.Parse(await response.Content.ReadAsStringAsync()));
        }

        /// <summary>The access token of a password sign-in.</summary>
        public async Task<string> AccessTokenAsync(string username = "demo", string password = "demo123") =>
            (string)(await PasswordTokenAsync(username, password)).Body["access_token"];

        public async ValueTask DisposeAsync()
        {
            // The app is stopped before it is disposed, which frees the port.
            await App.StopAsync();
            await App.DisposeAsync();
        }
    }
}
