/*
 * Drives the app through the shared host to check the profile-side flows: editing an own video's
 * title, question and tags, sending the push id and opening pushed videos, the privacy web page,
 * profile and password edits, the upgrade page for an unpaid user, and photo upload. Several tests
 * change the test API's store directly, under a lock on the store, and the tags and demo's
 * password are put back afterwards so later tests in the collection find them as before. Results
 * are read from the page text or from the store's objects, polled with EventuallyAsync where the
 * app sends its calls in the background.
 */
using System;
using System.IO;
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
    /// <summary>Jobs 3: my videos, push, settings and web content, profile, password, photo, from the start on the host.</summary>
    [Collection("host")]
    public class ProfileJobTests
    {
        private readonly HostFixture mFixture;

        public ProfileJobTests(HostFixture fixture) { mFixture = fixture; }

        [Fact]
        public async Task AnOwnVideosTitleQuestionAndTagsAreSaved()
        {
            await mFixture.StartOnNewsAsync();
            // MY VIDEOS lists the user's own videos as "club | title" rows.
            Do("menu", "tap MY VIDEOS");
            WaitForText("1. South Club | Video 3");
            Do("select 1");
            Assert.Contains("[tap: NEWS]", WaitForText("[tap: NEWS]"));
            // Fields 1 and 2 take the title and the question, and NEWS adds a tag; the stored tags
            // are sorted before the compare, so the order they were saved in does not matter.
            Do("type 1 Renamed video", "type 2 Who scored?", "tap NEWS", "tap UPDATE");
            var video = mFixture.Api.Store.Videos.First(v => v.Id == 3);
            Assert.True(await EventuallyAsync(() => Task.FromResult(video.Title == "Renamed video")));
            Assert.Equal("Who scored?", video.Description);
            Assert.Equal(new[] { 3L, 4L }, video.Tags.OrderBy(t => t));

            // A video with no tags asks for one instead of stopping the app.
            var untagged = mFixture.Api.Store.Videos.First(v => v.Id == 6);
            // Video 6's tags are cleared under the store's lock so the app meets a video with
            // none; the finally block adds tag 3 back whatever the asserts do.
            lock (mFixture.Api.Store) untagged.Tags.Clear();
            try
            {
                WaitForText("[alert] Update Metadata");
                // The alert from the earlier update is dismissed, and back and refresh reload the
                // list so the renamed video 3 shows.
                Do("ok", "back", "refresh");
                WaitForText("1. South Club | Renamed video");
                Do("select 2", "tap UPDATE");
                // Row 2 is the untagged video, and UPDATE on it gives the validation text.
                Assert.Contains("At least one Tag is required", WaitForText("At least one Tag"));
            }
            finally
            {
                lock (mFixture.Api.Store) untagged.Tags.Add(3);
            }
        }

        [Fact]
        public async Task ThePushIdIsSentAtSignInAndAPushOpensItsVideo()
        {
            // Starts as a new install, not onboarded or signed in, so signing up goes through the
            // onboarding pages.
            await mFixture.StartAsync(onboarded: false);
            Do("tap GET STARTED", "tap SIGN UP", "submit demo demo123");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is PersonaliseOnboardPage));
            // The push id in the store must equal the FCM id in the app's settings, read in the
            // host; the null check keeps two unset ids from counting as a match.
            Assert.True(await EventuallyAsync(() => Task.FromResult(mFixture.Demo.PushId != null && mFixture.Demo.PushId == Host.Run(() => Settings.FCMPushRegId))));

            // The push command gives title, message and data fields split by |, and the data names
            // the channel slug and the video id the notification opens.
            Do("push New club video | Watch it now | channelSlug=north-club contentId=2");
            Assert.Contains("[notification] New club video: Watch it now", Host.Describe());
            Do("tap FINISH");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is NewsPage));
            Do("tap notification");
            Assert.Contains("What do you think of video 2?", WaitForText("video 2?"));

            // A second push before the first is opened replaces it, and opens its own video.
            Do("back", "push Club video | Watch it | channelSlug=north-club contentId=4", "push Club video | Watch it | channelSlug=north-club contentId=5", "tap notification");
            Assert.Contains("What do you think of video 5?", WaitForText("video 5?"));
        }

        [Fact]
        public async Task SettingsOpenThePrivacyPageInTheWebView()
        {
            await mFixture.StartOnNewsAsync();
            // The URL in the [web: ...] line is the one the settings page hands to the web view.
            Assert.Contains("[web: https://help.videohub.test/privacy]", Do("menu", "tap SETTINGS", "tap PRIVACY POLICY"));
        }

        [Fact]
        public async Task TheProfileIsSavedAndThePasswordChangeChecksItsFields()
        {
            await mFixture.StartOnNewsAsync();
            // Field 1 of the profile page is the name.
            Do("menu", "tap PROFILE", "type 1 Demo Person", "tap SAVE");
            Assert.True(await EventuallyAsync(() => Task.FromResult(mFixture.Demo.Name == "Demo Person")));

            // A username someone else holds is refused, and the page stays open with the reason.
            lock (mFixture.Api.Store) if (!mFixture.Api.Store.Users.Any(u => u.Username == "holder")) mFixture.Api.Store.Register("Holder", "holder@videohub.test", "holder", "hold123");
            Do("menu", "tap PROFILE", "type 2 holder", "tap SAVE");
            Assert.Contains("Unable to save profile: That username or email is already registered", WaitForText("Unable to save profile"));
            // demo's username stays as it was because the server refused the change.
            Assert.Equal("demo", mFixture.Demo.Username);
            Do("back");

            // ContentView opens the password change; fields 1 to 3 take the current, new and
            // confirm passwords, here with new and confirm differing.
            Do("menu", "tap PROFILE", "tap ContentView", "type 1 demo123", "type 2 newpass1", "type 3 newpass2", "tap DONE");
            Assert.Contains("New Password and Confirm Password do not match", Host.Describe());
            // With new and confirm matching but a wrong current password, the stored password
            // stays demo123.
            Do("type 1 wrong", "type 3 newpass1", "tap DONE");
            Assert.Equal("demo123", mFixture.Demo.Password);
            Do("type 1 demo123", "tap DONE");
            Assert.True(await EventuallyAsync(() => Task.FromResult(mFixture.Demo.Password == "newpass1")));
            // Puts the password back, so StartAsync's default demo123 can still sign demo in.
            mFixture.Demo.Password = "demo123";
        }

        [Fact]
        public async Task ARegisteredUserOpensTheUpgradePageAndStaysUnpaid()
        {
            // A newly registered user has the registered role, so the menu offers UPGRADE.
            lock (mFixture.Api.Store) mFixture.Api.Store.Register("Reader", "reader@videohub.test", "reader", "read123");
            await mFixture.StartAsync(onboarded: true, signedIn: true, user: "reader", password: "read123");
            Assert.True(Host.WaitFor(() => Platform.CurrentPage is NewsPage));
            Assert.Contains("UPGRADE", Do("menu"));
            Assert.Contains("$5.95 per month", Do("tap UPGRADE"));
            // Tapping UPGRADE on the upgrade page keeps that page up, Globals.IsSubscriber false
            // and the stored role unchanged.
            Do("tap UPGRADE");
            Assert.IsType<UpgradeAccountPage>(Host.CurrentPage);
            Assert.False(Host.Run(() => Globals.IsSubscriber));
            Assert.Equal("registered", mFixture.Api.Store.Users.First(u => u.Username == "reader").Role);
        }

        [Fact]
        public async Task AProfilePhotoIsResizedAndUploaded()
        {
            // A 1200 x 800 PNG from the gallery.
            var photo = Path.Combine(Path.GetTempPath(), $"photo-{Guid.NewGuid():N}.png");
            File.WriteAllBytes(photo, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 4, 176, 0, 0, 3, 32, 8, 2, 0, 0, 0 });
            // The media picker is pointed at this file, so choosing from the gallery returns it.
            Plugin.Media.MediaImplementation.PhotoPath = photo;
            await mFixture.StartOnNewsAsync();
            // editPhotoIcon then RoundedButton choose the photo, and SAVE CHANGES uploads it; the
            // upload shows as ProfilePic being set in the store.
            Do("menu", "tap PROFILE", "tap editPhotoIcon", "tap RoundedButton", "tap SAVE CHANGES");
            Assert.True(await EventuallyAsync(() => Task.FromResult(mFixture.Demo.ProfilePic != null)));
            // The square crop of the shorter side, 360 x 360, as a JPEG.
            var uploaded = Android.Graphics.BitmapFactory.DecodeStream(new MemoryStream(mFixture.Demo.ProfilePic));
            Assert.Equal((360, 360), (uploaded.Width, uploaded.Height));

            // A photo that is already 360 x 360 needs no crop and is uploaded as it is.
            File.WriteAllBytes(photo, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 1, 104, 0, 0, 1, 104, 8, 2, 0, 0, 0 });
            // ProfilePic is cleared under the store's lock, so the second upload can be told from
            // the first.
            lock (mFixture.Api.Store) mFixture.Demo.ProfilePic = null;
            Do("menu", "tap PROFILE", "tap editPhotoIcon", "tap RoundedButton", "tap SAVE CHANGES");
            Assert.True(await EventuallyAsync(() => Task.FromResult(mFixture.Demo.ProfilePic != null)));
        }
    }
}
