/*
 * Drives the running app through the shared Android host to check the News, Trending, Clubs, video
 * details, playback and comment flows end to end, plus one direct check of the paging list's
 * renderer. Each test first calls StartOnNewsAsync, so it begins signed in on the News page and
 * does not depend on where an earlier test in the "host" collection left the app. It then sends
 * text commands with Do and reads the page back as text, matching fragments such as tab lists, row
 * numbers and bracketed control states. Effects on the server are read either through a separate
 * CydeliaApiClient or straight from the test API's store, and polled with EventuallyAsync because
 * the app sends its calls in the background.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Runtime;
using Android.Views;
using AndroidHost;
using Belvolio.Cydelia.Player;
using Com.Google.Android.Exoplayer2;
using Com.Google.Android.Exoplayer2.UI;
using Belvolio.Cydelia.App.Droid.Renderers;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk;
using Xamarin.Forms.Platform.Android;
using Xunit;
using static Belvolio.Tests.HostFixture;

namespace Belvolio.Tests
{
    /// <summary>Jobs 2: news, channels, comments, from the start on the host.</summary>
    [Collection("host")]
    public class FeedJobTests
    {
        /// <summary>
        /// The fixture xUnit passes in for the "host" collection; it holds the test API, its store
        /// and the demo user.
        /// </summary>
        private readonly HostFixture mFixture;

        public FeedJobTests(HostFixture fixture) { mFixture = fixture; }

        [Fact]
        public async Task TheNewsTabListsTheNewsChannelsVideos()
        {
            await mFixture.StartOnNewsAsync();
            // A refresh makes the page load its feed again, and the returned text shows the tab
            // bar and the rows; the check for no "3. " row pins the News list at exactly two rows.
            var page = Do("refresh");
            Assert.Contains("[tabs: Clubs | News | ZENRIREL+ | Trending]", page);
            Assert.Contains("1. Video 25", page);
            Assert.Contains("2. Video 26", page);
            Assert.DoesNotContain("3. ", page);
        }

        [Fact]
        public async Task TheNewsListReportsItsTopRowAfterReplacingAPlainList()
        {
            await mFixture.StartOnNewsAsync();
            Assert.Equal(1, Host.Run(() =>
            {
                // The renderer is built and driven inside Host.Run, as are the other reads of
                // Forms pages here, and the lambda's result is the list's TopItemIndex.
                var list = (Belvolio.Cydelia.App.Controls.VideoPagingListView)Platform.CurrentPage.FindByName("ctlPagingListView");
                var renderer = new ScrollListViewRenderer(Xamarin.Forms.Forms.Context);
                // Setting a plain ListView first and the paging list second takes the renderer
                // through the element replacement named in the test, so the scroll must reach the
                // second element.
                renderer.SetElement(new Xamarin.Forms.ListView());
                renderer.SetElement(list);
                // The expected TopItemIndex of 1 matches the first argument passed to this scroll.
                renderer.Control.OnScroll(1, 1, 2);
                return list.TopItemIndex;
            }));
        }

        [Fact]
        public async Task TheTrendingTabPagesAtTheEndRefreshesAndOpensAVideo()
        {
            await mFixture.StartOnNewsAsync();
            Do("tap Trending");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is TrendingPage));
            // The first page's last row on screen asks for the next page, the end of the list for the last.
            Assert.Contains("(rows 1-10 of 20", WaitForText("(rows 1-10 of 20"));
            // Scrolling to the end asks for the second page, and the range and total in the text
            // show the list grow from 20 to 28 rows.
            Do("scroll");
            Assert.Contains("(rows 11-20 of 28", WaitForText("of 28"));
            // A second scroll reaches row 28, the last one.
            Assert.Contains("  28. ", Do("scroll"));

            // A refresh starts again from the first page.
            Do("refresh");
            Assert.Contains("(rows 1-10 of 20", WaitForText("(rows 1-10 of 20"));
            // The first title is read from the view model after the refresh, so the details page
            // can be checked for that same title whatever the feed returns.
            var first = Host.Run(() => ((TrendingPage)Platform.CurrentPage).ViewModel.ItemList[0].Title);
            Do("select 1");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is VideoDetailsPage));
            Assert.Contains(first, WaitForText(first));

            // The rows the refresh let go of don't stop the app going to sleep, so it starts again.
            await mFixture.StartOnNewsAsync();
        }

        [Fact]
        public async Task TheClubsTabOpensAClubsVideos()
        {
            await mFixture.StartOnNewsAsync();
            Do("tap Clubs");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is ClubsPage));
            WaitForText("  2. ");
            Do("select 1");
            // WaitForText returns the page once the club name shows, or after 100 checks 100 ms
            // apart without it, and the asserts then fail on that text.
            var clubs = WaitForText("North Club");
            Assert.Contains("North Club", clubs);
            Assert.Contains("1. Video 2 ", clubs);

            // The club is kept, and found again by its id when the app next starts.
            var club = await Host.Run(() => Belvolio.Cydelia.App.Services.ApiService.GetChannelByID(Belvolio.Cydelia.App.Settings.LastClubsChannelID));
            Assert.Equal("North Club", club.Name);
        }

        /// <summary>
        /// A separate SDK client on the test API with a new token, so the tests read server state
        /// through the API rather than through the app's client.
        /// </summary>
        private async Task<CydeliaApiClient> ClientAsync() =>
            new CydeliaApiClient(mFixture.Api.BaseUrl) { AuthKey = await mFixture.Api.AccessTokenAsync() };

        [Fact]
        public async Task VideoDetailsGiveTheStreamVotesFollowShareAndOrientation()
        {
            await mFixture.StartOnNewsAsync();
            Do("tap ZENRIREL+");
            WaitForText("  1.");
            Do("select 1");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is VideoDetailsPage));
            // The player describes itself with its stream URL, built on the test API's base URL,
            // for video 27, the first ZENRIREL+ row.
            Assert.Contains($"[video: {mFixture.Api.BaseUrl}media/27", WaitForText("[video: http"));

            // A vote is sent once it has settled (Constants.VoteSettleTimeMS).
            Do("tap VoteButton");
            var client = await ClientAsync();
            // EventuallyAsync asks up to 50 times, 200 ms apart, so about ten seconds cover the
            // vote's settle time.
            Assert.True(await EventuallyAsync(async () => (await client.GetVideo(27)).Item.Likes == 1));
            // The second vote button, addressed with #2, turns the like into a dislike, so both
            // counts are checked.
            Do("tap VoteButton #2");
            // The pattern binds the fetched item once, so Likes and Dislikes come from the same
            // response.
            Assert.True(await EventuallyAsync(async () => (await client.GetVideo(27)).Item is var v && v.Likes == 0 && v.Dislikes == 1));

            // The share is shown as a [shared] line holding the text the app shared, with the
            // video's and the channel's names.
            Assert.Contains("[shared] Interviews video: Check out Video 27, from Interviews.", Do("tap ClearImageButton"));

            // The heading bar's follow button follows and unfollows the video's channel.
            var demo = mFixture.Demo;
            Do("tap FollowButton");
            Assert.True(await EventuallyAsync(() => Task.FromResult(demo.Channels.Contains(24))));
            Do("tap FollowButton");
            Assert.True(await EventuallyAsync(() => Task.FromResult(!demo.Channels.Contains(24))));

            // The play overlay starts the stream; turned to landscape while playing, the player goes full screen.
            Do("tap cntPlayOverlay");
            Assert.Contains($"[video: {mFixture.Api.BaseUrl}media/27 Playing]", WaitForText("Playing]"));
            // A rotation of 90 must give ReverseLandscape, and full screen shows as the
            // ImmersiveSticky flag checked by Immersive.
            Do("rotate 90");
            Assert.True(Host.WaitFor(() => Belvolio.Cydelia.App.App.Current.DeviceOrientation == Belvolio.Utility.Orientation.ReverseLandscape && Immersive()));
            Do("rotate 0");
            Assert.True(Host.WaitFor(() => Belvolio.Cydelia.App.App.Current.DeviceOrientation == Belvolio.Utility.Orientation.Portrait && !Immersive()));
        }

        /// <summary>
        /// Reads the system UI flags of the top activity's decor view; ImmersiveSticky being set is
        /// how these tests tell full screen.
        /// </summary>
        private static bool Immersive() => ((SystemUiFlags)ActivityThread.Top.Window.DecorView.SystemUiVisibility).HasFlag(SystemUiFlags.ImmersiveSticky);

        /// <summary>The Java side of the ExoPlayer the element's renderer made.</summary>
        private static JavaSimpleExoPlayer PlayerOf(MediaElementExoplayer element) => Host.Run(() =>
            JavaVM.Get(((Java.Lang.Object)((PlayerView)((MediaElementExoplayerRenderer)Platform.GetRenderer(element)).Control).Player).Handle).Value as JavaSimpleExoPlayer);

        [Fact]
        public async Task TheFirstNewsVideoPlaysPausesOnTapAndPlaysFullscreen()
        {
            // The first row plays on its own, muted: renderer -> ExoPlayer binding -> player -> listener -> Status.
            await mFixture.StartOnNewsAsync();
            var stream = $"{mFixture.Api.BaseUrl}media/25";
            // Row 1 of News is video 25, and it reports Playing with no tap.
            Assert.Contains($"[video: {stream} Playing]", WaitForText("Playing]"));

            // Tapping the row's buttons container pauses it, seen as Paused in the text.
            Do("tap 1. ctlButtonsContainer");
            Assert.Contains($"[video: {stream} Paused]", WaitForText("Paused]"));

            // The row's fullscreen button opens the fullscreen page, which plays the stream with sound.
            Do("tap 1. Image");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is FullscreenVideoPage));
            var element = Host.Run(() => (MediaElementExoplayer)Platform.CurrentPage.FindByName("cmpVideoView"));
            // Status is polled until Playing before the player is read, so the tuple compares the
            // URI, PlayWhenReady and a volume of 1, the sound the row's muted play lacks.
            Assert.True(Host.WaitFor(() => element.Status == VideoStatus.Playing));
            var player = PlayerOf(element);
            Assert.Equal((stream, true, 1f), (player.MediaUri, player.PlayWhenReady, player.Volume));

            // Turned to landscape it goes immersive; back in portrait it leaves it.
            Do("rotate 90");
            Assert.True(Host.WaitFor(Immersive));
            Do("rotate 0");
            Assert.True(Host.WaitFor(() => !Immersive()));

            // Done stops the player and goes back.
            Do("tap ctlDoneLabel");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is NewsPage));
            // The player taken before leaving is idle after Done, which is how the stop shows.
            Assert.Equal(SimpleExoPlayer.StateIdle, player.PlaybackState);
        }

        [Fact]
        public async Task ACommentIsAddedFromTheVideosRowAndAnEmptyOneIsNot()
        {
            await mFixture.StartOnNewsAsync();
            // Waiting for the row's Label to be tappable makes sure the feed has loaded before the
            // comments page is opened.
            WaitForText("[tap: 1. Label]");
            // The counter starts at the 140 characters a comment may have.
            Assert.Contains("\n140\n", Do("tap 1. Label"));
            Assert.IsType<CommentsPage>(Host.CurrentPage);
            // Tapping Grid with nothing typed must leave CommentsPage shown: the empty comment
            // half of the test.
            Do("tap Grid");
            Assert.IsType<CommentsPage>(Host.CurrentPage);

            // Typing into field 1 and tapping Grid sends the comment and goes back to News; Single
            // then requires exactly one comment on video 25.
            Do("type 1 Good news", "tap Grid");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is NewsPage));
            var client = await ClientAsync();
            Assert.Equal("Good news", (await client.GetVideoComments(25)).Items.Single().CommentBody);
            Assert.Contains("Good news", WaitForText("Good news"));
        }

        [Fact]
        public async Task ACommentOnTheDetailsPageIsDownVotedAndReported()
        {
            await mFixture.StartOnNewsAsync();
            var client = await ClientAsync();
            await client.AddCommentToVideo(27, "Fair point");
            // The store's own comment object is kept, so the later vote and report can be read
            // straight from it.
            var comment = mFixture.Api.Store.Comments.Single(c => c.Body == "Fair point");
            Do("tap ZENRIREL+");
            WaitForText("  1.");
            Do("select 1");
            WaitForText("Fair point");

            // The second control labelled 0 in comment row 1 casts the down-vote, which adds demo
            // to the comment's Dislikes.
            Do("tap 1. 0 #2");
            Assert.True(await EventuallyAsync(() => Task.FromResult(comment.Dislikes.Contains("demo"))));
            // Tapping the row's ContentView brings up REPORT, which sends the report and shows the
            // thank-you alert.
            Do("tap 1. ContentView");
            Assert.Contains("[alert] Report Comment: Thank you, the comment has been reported", Do("tap 1. REPORT"));
            Assert.Contains("demo", comment.Reports);
        }
    }
}
