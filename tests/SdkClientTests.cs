/*
 * Checks how CydeliaApiClient builds requests and reports errors, against a real HttpListener on a
 * free loopback port. Each test queues one canned response with Answer before calling the client;
 * Answer records the method, path with query, Authorization header and body of the request it
 * serves into mRequests, which the test then compares. xUnit makes a new instance for each test,
 * so each gets its own port, listener and request list, and Dispose closes the listener.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Belvolio.Cydelia.Sdk;
using Microsoft.Rest;
using Xunit;

namespace Belvolio.Tests
{
    /// <summary>
    /// CydeliaApiClient through SdkClient against a local listener that records each request.
    /// </summary>
    public class SdkClientTests : IDisposable
    {
        readonly HttpListener mListener = new HttpListener();
        readonly List<(string Method, string Url, string Auth, string Body)> mRequests = new List<(string, string, string, string)>();
        readonly string mBaseUrl;

        public SdkClientTests()
        {
            // Port 0 lets the system pick a free port, which is given to HttpListener; the probe
            // is stopped first so the port is free again.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            mBaseUrl = $"http://127.0.0.1:{port}/";
            mListener.Prefixes.Add(mBaseUrl);
            mListener.Start();
        }

        /// <summary>
        /// Serves exactly one request, so a test making two calls needs two Answer calls. The
        /// request is recorded before the response is written, so once the client has its answer
        /// the entry is in mRequests.
        /// </summary>
        void Answer(int status, string json)
        {
            Task.Run(async () => {
                var context = await mListener.GetContextAsync();
                var body = await new System.IO.StreamReader(context.Request.InputStream).ReadToEndAsync();
                mRequests.Add((context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Request.Headers["Authorization"], body));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                var bytes = Encoding.UTF8.GetBytes(json);
                await context.Response.OutputStream.WriteAsync(bytes, 0, bytes.Length);
                context.Response.Close();
            });
        }

        [Fact]
        public async Task TrendingFeedSendsPathQueryAndBearerAndReadsTheModel()
        {
            Answer(200, "{\"items\":[{\"itemId\":42,\"videoName\":\"Sunrise\"}],\"page\":2,\"totalPages\":3,\"success\":true}");
            var client = new CydeliaApiClient(mBaseUrl) { AuthKey = "abc" };

            var feed = await client.GetTrendingFeed(days: 7, page: 2);

            // The query puts page before days, the AuthKey becomes a Bearer header, and a GET has
            // an empty body.
            Assert.Equal(("GET", "/api/v1/feed/trending?page=2&days=7", "Bearer abc", ""), mRequests[0]);
            Assert.True(feed.Success);
            Assert.Equal(42, feed.Items[0].ItemId);
            Assert.Equal("Sunrise", feed.Items[0].VideoName);
            Assert.Equal(3, feed.TotalPages);
        }

        [Fact]
        public async Task FormFieldsKeepTheirNamesAndOrder()
        {
            Answer(200, "{\"success\":true}");
            var client = new CydeliaApiClient(mBaseUrl) { AuthKey = "abc" };

            await client.UpdateProfile("Ann Lee", "ann@mail.test", "ann&co");

            Assert.Equal("POST", mRequests[0].Method);
            Assert.Equal("/api/v1/user/profile", mRequests[0].Url);
            // The form is url-encoded as name, username, email, not in argument order, with the
            // space as + and the & and @ escaped.
            Assert.Equal("name=Ann+Lee&username=ann%26co&email=ann%40mail.test", mRequests[0].Body);
        }

        [Fact]
        public async Task ErrorsBeforeAndAfterTheRequest()
        {
            // An empty base URL is refused in the constructor.
            var missingUrl = Assert.Throws<CydeliaApiClient.ApiException>(() => new CydeliaApiClient(""));
            Assert.Equal(CydeliaApiClient.ApiError.MissingBaseUrl, missingUrl.ApiError);

            var signedOut = new CydeliaApiClient(mBaseUrl);
            // With no AuthKey the call fails before sending, which Assert.Empty confirms.
            var missingKey = await Assert.ThrowsAsync<CydeliaApiClient.ApiException>(() => signedOut.GetProfile());
            Assert.Equal(CydeliaApiClient.ApiError.MissingAuthKey, missingKey.ApiError);
            Assert.Empty(mRequests);

            Answer(401, "{\"success\":false,\"errors\":[\"Invalid token\"]}");
            // A 401 reaches the caller as HttpOperationException, with the JSON error body read
            // into a BaseModel.
            var refused = await Assert.ThrowsAsync<HttpOperationException>(() => new CydeliaApiClient(mBaseUrl) { AuthKey = "old" }.GetProfile());
            Assert.Equal(HttpStatusCode.Unauthorized, refused.Response.StatusCode);
            Assert.Equal("Invalid token", ((Belvolio.Cydelia.Sdk.Models.BaseModel)refused.Body).Errors[0]);
        }

        public void Dispose()
        {
            mListener.Close();
        }
    }
}
