/*
 * Holds the state of one video in a feed or detail screen: playback URL, comments, votes, channel
 * following and display strings. Load fetches the URL, pauses briefly, then fetches the first
 * comment page; LoadMore pulls further pages. Setting Liked, Disliked or IsFollowing calls the
 * API, but while IsInitialising is true those setters only store values. It must therefore stay
 * true until the initial data is filled in. App suspension resets IsFirstVideoStarted.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Belvolio.Cydelia.App.Helpers;
using Belvolio.Cydelia.App.Services;
using Belvolio.Cydelia.App.Views;
using Belvolio.Cydelia.Sdk.Models;
using Xamarin.Forms;

namespace Belvolio.Cydelia.App.ViewModels
{
    public class VideoViewModel : ViewModelBase
    {
        private bool mIsLoading;
        private bool mIsLiking;
        private bool mIsDisliking;
        /// <summary>
        /// While this is true, IsFollowing, Liked and Disliked make no API calls, and
        /// HasLiked/HasDisliked also copy their values into Liked/Disliked.
        /// </summary>
        public bool IsInitialising { get; set; } = true;

        public VideoViewModel()
        {
            // The handler receives the view model as a parameter, so the lambda captures no
            // instance of its own.
            SuspendedRelay<VideoViewModel>.Subscribe(this, (vm, s, e) => vm.OnAppSuspended(s, e));
        }

        private void OnAppSuspended(object sender, EventArgs e)
        {
            IsFirstVideoStarted = false;
        }

        public async void Load()
        {
            // Callers cannot await this async void method. Failures in both fetchers are caught
            // inside them and shown as alerts.
            await GetVideoUrl();
            await Task.Delay(Constants.ShortDelayTimeMS);
            await GetVideoComments();
        }

        private async void LoadMore()
        {
            await GetVideoComments(false);
        }

        private async Task GetVideoUrl()
        {
            try
            {
                Url = await ApiService.GetVideoUrl(VideoID);
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert("Video", "Unable to get the video; please try later", "OK");
            }
        }

        /// <summary>
        /// Holds the next comment page to fetch. A refresh resets it to 1, and each non-empty page
        /// advances it.
        /// </summary>
        private int mPage = 1;
        private async Task GetVideoComments(bool refresh = true)
        {
            // Only one comment fetch runs at a time; a call made during another returns at once,
            // so a LoadMore during a refresh is dropped.
            if (mIsLoading) { return; }
            mIsLoading = true;

            // Only a refresh shows the busy indicator; paging loads without it.
            var busy = refresh ? new Busy(this, useSnowBall: false) : null;
            try
            {
                // Example: a refresh that returns comments ends with mPage at 2, so the first
                // LoadMore asks for page 2.
                var comments = await ApiService.GetVideoComments(VideoID, refresh ? 1 : mPage);

                if (refresh)
                {
                    // A refresh replaces the list rather than clearing it, and the setter
                    // announces the new first comment.
                    CommentsList = new ObservableCollection<VideoComment>();
                    mPage = 1;
                }

                if ((comments?.Count ?? 0) > 0)
                {
                    foreach (var c in comments)
                    {
                        CommentsList.Add(VideoComment.FromModel(c));
                    }
                    // Adding to the list raises no change of the first-comment line, so it is told here.
                    OnPropertyChanged(nameof(FormattedFirstComment));
                    // An empty page leaves mPage unchanged, so the next LoadMore asks for the same
                    // page again.
                    mPage++;
                }
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert("Video Comments", "Unable to get video comments; please try later", "OK");
            }
            finally
            {
                // Disposed in finally so the busy state ends even after a failed fetch.
                busy?.Dispose();
                mIsLoading = false;
            }
        }

        private async void FollowChannel(bool follow)
        {
            try
            {
                if (follow)
                    await ApiService.FollowChannel(ChannelID);
                else
                    await ApiService.UnfollowChannel(ChannelID);
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert(Constants.ChannelFollowErrorTitle, Constants.ChannelFollowErrorMsg, "OK");
            }
		}

        private async void SetLike()
        {
            // Guests are sent to registration and the toggle is reset. Setting Liked to false does
            // not re-enter SetLike, because the setter acts only on true.
            if (Globals.IsGuestUser)
            {
                Liked = false;
                await App.Current.NavigationService.NavigateTo(new RegisterAccountPage());
                return;
            }

            // Like and dislike exclude each other, so liking clears the dislike toggle; setting it
            // to false makes no API call.
            Disliked = false;

            if (mIsLiking) { return; }
            try
            {
                mIsLiking = true;

                // Waits for the toggle to settle. If Like is turned off during the delay, nothing
                // is sent, and repeated taps while waiting return at the mIsLiking check.
                await Task.Delay(Constants.VoteSettleTimeMS);
                if (!Liked) { return; }

                using (new Busy(this, useSnowBall: false))
                {
                    await ApiService.UpvoteVideo(VideoID);
                    // HasLiked closes CanVote, and Likes is raised locally rather than reloaded.
                    HasLiked = true;
                    ++Likes;
                }
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert("Set Like", "Unable to like the video; please try later", "OK");
            }
            finally
            {
                mIsLiking = false;
            }
        }

        /// <summary>
        /// Mirrors SetLike for the dislike side, with its own in-progress flag, toggle and counter.
        /// </summary>
        private async void SetDislike()
        {
            if (Globals.IsGuestUser)
            {
                Disliked = false;
                await App.Current.NavigationService.NavigateTo(new RegisterAccountPage());
                return;
            }

            Liked = false;

            if (mIsDisliking) { return; }
            try
            {
                mIsDisliking = true;

                await Task.Delay(Constants.VoteSettleTimeMS);
                if (!Disliked) { return; }

                using (new Busy(this, useSnowBall: false))
                {
                    await ApiService.DownvoteVideo(VideoID);
                    HasDisliked = true;
                    ++Dislikes;
                }
            }
            catch (Exception)
            {
                await App.Current.MainPage.DisplayAlert("Set Dislike", "Unable to dislike the video; please try later", "OK");
            }
            finally
            {
                mIsDisliking = false;
            }
        }

        private async void Share(VisualElement shareButton)
        {
            var screenRect = GetScreenRect(shareButton);
            await SharingService.Share($"{ ChannelName } video", $"Check out {Title}, from {ChannelName}.", ShareUrl, screenRect);
        }

        /// <summary>
        /// Adds each ancestor's X and Y to the view's own, stopping after the element whose parent
        /// is the App, and returns a rectangle for the share sheet. Example: a button at (10, 5) in
        /// a layout at (0, 200) on a page at (0, 0) gives (10, 205).
        /// </summary>
        private Rectangle GetScreenRect(VisualElement view)
        {
            double x = view.X;
            double y = view.Y;
            if (view.Parent.GetType() != typeof(App))
            {
                var parent = (VisualElement)view.Parent;

                while (parent != null)
                {
                    x += parent.X;
                    y += parent.Y;
                    if (parent.Parent.GetType() == typeof(App))
                    {
                        parent = null;
                    }
                    else
                    {
                        parent = (VisualElement)parent.Parent;
                    }
                }
            }
            return new Rectangle(x, y, view.Width, view.Height);
        }

        private string FixBlobStoreUrl(string url)
        {
            // Inserts the videos folder after the storage host. Example: a URL ending
            // windows.net/clip.mp4 becomes one ending windows.net/videos/clip.mp4. Null, a URL
            // that already contains the folder, and a URL without that host are returned
            // unchanged.
            if (url?.Contains("windows.net/videos")==false)
            {
                return url.Replace("windows.net/", "windows.net/videos/");
            }
            return url;
        }


        // declared from outside
        public int ListIndex { get; set; }

        public bool EnhancedView { get; set; }

        public bool IsChannel { get; set; }

        public bool IsFeatured { get; set; }

        public bool IsLive { get; set; }

        public bool IsOnAir { get; set; }

        public DateTime ScheduledLiveStart { get; set; }

        /// <summary>
        /// A live video can play only once it is on air; a video that is not live can always play.
        /// </summary>
        public bool CanPlay => !IsLive || IsOnAir;

        public long ChannelID { get; set; }

        public string ChannelName { get; set; }

        public string ChannelDescription { get; set; }

        public string ChannelThumbnail { get; set; }

        public int FollowerCount
        {
            get { return Get<int>(); }
            set { if (Set(value)) { OnPropertyChanged(nameof(FormattedFollowerCount)); } }
        }

        public bool IsFollowing
        {
            get { return Get<bool>(); }
            // Ignored while busy. After initialisation, each change follows or unfollows the
            // channel; a failed call shows an alert but the toggle keeps its new value.
            set { if (!IsBusy) { if (Set(value)) { if (!IsInitialising) { FollowChannel(value); } } } }
		}

        public long VideoID { get; set; }

        public DateTime? DatePublished { get; set; }

        public string PublisherName { get; set; }

        public string PublisherThumbnailUrl { get; set; }

        public IList<TagDto> Tags { get; set; }

        public string Title
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string Question
        {
            get { return Get<string>(); }
            set { Set(value); }
        }

        public string ThumbnailUrl
        {
            get { return Get<string>(); }
            set { Set(FixBlobStoreUrl(value)); }
        }

        public string PosterUrl
        {
            get { return Get<string>(); }
            set { Set(FixBlobStoreUrl(value)); }
        }
        
        public string Url
        {
            get { return Get<string>(); }
            // Announcing ShouldPlay means a pending play request can start as soon as the URL
            // arrives.
            set { if (Set(FixBlobStoreUrl(value))) { OnPropertyChanged(nameof(ShouldPlay)); } }
        }
		
        public int Views { get; private set; }
        
        public int Likes
        {
            get { return Get<int>(); }
            set { Set(value); }
        }

        public int Dislikes
        {
            get { return Get<int>(); }
            set { Set(value); }
        }

        public Color LikeTextColour => Liked ? (Color)App.Current.Resources["AccentColour"] : (Color)App.Current.Resources["LightTextColour"];

        public Color DislikeTextColour => Disliked ? Color.Red : (Color)App.Current.Resources["LightTextColour"];

        public bool HasLiked
        {
            get { return Get<bool>(); }
            // During initialisation, the stored vote also sets the Liked toggle, which then makes
            // no API call.
            set { if (Set(value)) { if (IsInitialising) { Liked = value; } OnPropertyChanged(nameof(CanVote)); OnPropertyChanged(nameof(LikeTextColour)); } }
        }

        public bool HasDisliked
        {
            get { return Get<bool>(); }
            set { if (Set(value)) { if (IsInitialising) { Disliked = value; } OnPropertyChanged(nameof(CanVote)); OnPropertyChanged(nameof(DislikeTextColour)); } }
        }

        public bool Liked
        {
            get { return Get<bool>(); }
            set
            {
                // Only a change to true triggers a vote; turning it off is purely local.
                if (Set(value) && value)
                {
                    // updating this on initialise will re-trigger setting it to true
                    if(!IsInitialising)
                    {
                        SetLike();
                    }
                }
            }
        }

        public bool Disliked
        {
            get { return Get<bool>(); }
            set
            {
                if (Set(value) && value)
                {
                    // updating this on initialise will re-trigger setting it to true
                    if (!IsInitialising)
                    {
                        SetDislike();
                    }
                }
            }
        }

        public ObservableCollection<VideoComment> CommentsList
        {
            get { return Get<ObservableCollection<VideoComment>>(); }
            set { if (Set(value)) { OnPropertyChanged(nameof(FormattedFirstComment)); } }
        }

        public bool IsFirst
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public bool IsVisible
        {
            get { return Get<bool>(); }
            // Becoming visible with no URL yet starts a full load; a visible item that already has
            // its URL is not reloaded here.
            set { if (Set(value)) { if (value && Url == null) { Load(); } } }
        }

        public bool isRequestedToPlay
        {
            get { return Get<bool>(); }
            set { if (Set(value)) { OnPropertyChanged(nameof(ShouldPlay)); } }
        }

        public bool MutePlayer
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        public TimeSpan PlayerPosition
        {
            get { return Get<TimeSpan>(); }
            set { Set(value); }
        }

        public bool IsFirstVideoStarted
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        /// <summary>
        /// Playback waits for both a play request and a URL.
        /// </summary>
        public bool ShouldPlay => isRequestedToPlay && Url != null;
        
        /// <summary>
        /// Example: with a maximum of 20, a 25-character title shows its first 20 characters
        /// followed by three dots.
        /// </summary>
        public string FormattedTitle => (Title?.Length ?? 0 ) > Constants.MaxTitleLength ? Title.Substring(0, Constants.MaxTitleLength) + "..." : Title;

        public string FormattedDatePublished => TimeSpanFormatter.FormatTimeSpan(DatePublished);

        public string FormattedDateAdded => $"Added {FormattedDatePublished}";

        /// <summary>
        /// Negative counts display as 0.
        /// </summary>
        public string FormattedFollowerCount => $"{Math.Max(0, FollowerCount)} followers";

        public string FormattedViews => "";

        public string FormattedQuestionBy => (PublisherName ?? "Unknown") + " asks";
        
        public string FormattedPublisher => "by " + (PublisherName ?? "Unknown");
        
        /// <summary>
        /// Shows empty text before comments load, a prompt when the loaded list is empty, and
        /// otherwise the first comment.
        /// </summary>
        public string FormattedFirstComment => CommentsList != null ? (CommentsList.Count > 0 ? CommentsList[0].AuthorAndComment : "Add a public comment...") : "";

        public ICommand LoadMoreItemsCommand => new Command(LoadMore, () => !mIsLoading);
        
        public ICommand RefreshCommand => new Command(Load);

        public ICommand ShareCommand => new Command<VisualElement>(Share);

        /// <summary>
        /// Voting is closed on channel items and once either vote has been recorded.
        /// </summary>
        public bool CanVote => !IsChannel && !HasDisliked && !HasLiked;

        public string UserProfilePicture => Globals.ProfilePicture;

        public string PublisherThumbnail => Util.FixProfileUrl(PublisherThumbnailUrl);

        public string ShareUrl => "https://fanclub.example/appshare";

        /// <summary>
        /// Uses the provider's placeholder only when it has more than one character; otherwise it
        /// falls back to the bundled image.
        /// </summary>
        public string LoadingPlaceholder => AppContentProvider.VideoPosterPlaceholderUrl?.Length > 1 ? AppContentProvider.VideoPosterPlaceholderUrl : "video_loading.png";

        public string FeaturedText => IsOnAir ? "ON AIR" : (IsLive ? "LIVE SOON" : "FEATURED");
    }
}
