/*
 * Tests that run the app's CydeliaApiClient against a new ApiStandIn in each test, signing in as
 * demo and checking profile reads, channel follows, trending pages, comments, views and
 * notifications. Refused calls are expected to come back as an HttpOperationException whose
 * Response carries the HTTP status.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Belvolio.Cydelia.Sdk;
using Microsoft.Rest;
using Xunit;

namespace Belvolio.Tests
{
    public class ApiStandInTests
    {
        [Fact]
        public async Task SignInThenTheClientReadsTheProfileAndFollowsAChannel()
        {
            await using var api = await ApiStandIn.StartAsync();
            var (status, token) = await api.PasswordTokenAsync("demo", "demo123");
            Assert.Equal(200, status);

            var client = new CydeliaApiClient(api.BaseUrl) { AuthKey = (string)token["access_token"] };
            var profile = await client.GetProfile();
            Assert.Equal("demo", profile.Item.Username);

            // Following the same channel twice succeeds once, then reports failure for the
            // duplicate.
            Assert.True((await client.FollowChannel(2)).Success);
            Assert.False((await client.FollowChannel(2)).Success);
            Assert.Contains((await client.GetUsersFollowingChannels()).Items, c => c.ChannelId == 2);
        }

        [Fact]
        public async Task RefusedSignInsAndCalls()
        {
            await using var api = await ApiStandIn.StartAsync();
            var (status, body) = await api.PasswordTokenAsync("demo", "wrong");
            // A wrong password gives status 400 with the OAuth error code invalid_grant in the
            // body.
            Assert.Equal(400, status);
            Assert.Equal("invalid_grant", (string)body["error"]);

            var stale = new CydeliaApiClient(api.BaseUrl) { AuthKey = "not-a-token" };
            // The client throws on a 401 instead of returning a result, so the status is read from
            // the exception.
            var refused = await Assert.ThrowsAsync<HttpOperationException>(() => stale.GetProfile());
            Assert.Equal(HttpStatusCode.Unauthorized, refused.Response.StatusCode);
        }

        [Fact]
        public async Task TrendingFeedPagesAndCommentRules()
        {
            await using var api = await ApiStandIn.StartAsync();
            var client = new CydeliaApiClient(api.BaseUrl) { AuthKey = await api.AccessTokenAsync() };

            var first = await client.GetTrendingFeed(30, 1, authenticated: false);
            var second = await client.GetTrendingFeed(30, 2, authenticated: false);
            Assert.Equal(3, first.TotalPages);
            // Pages 1 and 2 share no ItemId, so the second page does not repeat items of the
            // first.
            Assert.Empty(first.Items.Select(i => i.ItemId).Intersect(second.Items.Select(i => i.ItemId)));

            // A comment of only spaces is refused.
            Assert.False((await client.AddCommentToVideo(3, "  ")).Success);
            Assert.True((await client.AddCommentToVideo(3, "Nice one")).Success);
            var comments = await client.GetVideoComments(3);
            Assert.Equal("Nice one", comments.Items.Single().CommentBody);
        }

        [Fact]
        public async Task AViewRaisesAVideoInTrendingAndANotificationIsMarkedRead()
        {
            await using var api = await ApiStandIn.StartAsync();
            var client = new CydeliaApiClient(api.BaseUrl) { AuthKey = await api.AccessTokenAsync() };

            Assert.True((await client.RegisterContentView(20)).Success);
            // After one view, video 20 must come first in the trending feed.
            Assert.Equal(20, (await client.GetTrendingFeed(30, 1, authenticated: false)).Items[0].ItemId);

            // Single requires the demo account to have exactly one notification, unseen at the
            // start.
            var notification = (await client.GetNotifications()).Items.Single();
            Assert.False(notification.HasBeenSeen);
            Assert.True((await client.MarkNotificationAsRead(notification.NotificationId.Value)).Success);
            Assert.True((await client.GetNotifications()).Items.Single().HasBeenSeen);
            // An unknown notification id gives 404, thrown as an exception rather than returned.
            var missing = await Assert.ThrowsAsync<HttpOperationException>(() => client.MarkNotificationAsRead(99));
            Assert.Equal(HttpStatusCode.NotFound, missing.Response.StatusCode);
        }
    }
}
