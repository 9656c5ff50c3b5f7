/*
 * Wraps the Cydelia SDK client in static async requests for profiles, feeds, videos, comments,
 * tags, channels and custom content. Each request hands a lambda to Call, which runs it and, on a
 * transport or SDK exception, may sign in again and then retries once. Most requests turn a
 * response whose Success is not true into an ApiServiceException, which Call lets through at once
 * without retrying. Results leave each lambda through a captured local, since Call returns a plain
 * Task. All requests share one lazily built client in a static field, whose AuthKey Call refreshes
 * after a new sign-in.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Belvolio.Cydelia.Sdk;
using Belvolio.Cydelia.Sdk.Models;
using System.Runtime.CompilerServices;
using System.Linq;
using System.IO;
using Microsoft.Rest;

namespace Belvolio.Cydelia.App.Services
{
    /// <summary>
    /// Holds no per-caller state: every page goes through the same client, the same auth key and
    /// the same Fire TV setting.
    /// </summary>
    public static class ApiService
    {
        /// <summary>
        /// Null until ApiClient is first read; after that the same instance serves every request
        /// and is never replaced here.
        /// </summary>
        static CydeliaApiClient sApiClient;
        /// <summary>
        /// Backing value for IsFireTV; false until something sets it.
        /// </summary>
        static bool sIsFireTV;

        /// <summary>
        /// Runs asyncAction until it completes without throwing. retries counts extra attempts, not
        /// total ones: with the default 1, a first failure drops it to 0 and the action runs again,
        /// and a second failure rethrows; with 0 or less the first failure rethrows. For auth
        /// failures a sign-in happens between attempts, so the retry can succeed with the new
        /// token.
        /// </summary>
        static async Task Call (Func<Task> asyncAction, int retries = 1, [CallerMemberName]string caller = "") {
            bool succeeded = false;
            do {
                try {
                    await asyncAction ();
                    succeeded = true;

                } catch (ApiServiceException) {
                    // Errors the server reported in a response body are final: rethrown at once,
                    // with no sign-in and no retry used.
                    throw;

                } catch (Exception ex) {

                    // Only an HTTP 401, an SDK AuthorizationFailure or a missing key (not signed in
                    // yet) triggers a fresh sign-in before the next attempt; any other failure is
                    // just retried with the same auth key.
                    if (ex is Microsoft.Rest.HttpOperationException && (ex as Microsoft.Rest.HttpOperationException).Response.StatusCode == System.Net.HttpStatusCode.Unauthorized
                        || ex is CydeliaApiClient.ApiException && (ex as CydeliaApiClient.ApiException).ApiError == CydeliaApiClient.ApiError.AuthorizationFailure
                        || ex is CydeliaApiClient.ApiException && (ex as CydeliaApiClient.ApiException).ApiError == CydeliaApiClient.ApiError.MissingAuthKey
                    ) {
                        //Unathorized
                        try {
                            // On Fire TV no sign-in is tried: this rethrow is caught by the silent
                            // catch below, so control reaches the retry check just as for any
                            // other failure and the retry reuses the old key.
                            if (IsFireTV) {
                                throw;
                            }
                            await App.Current.Authenticate ();
                            // The retry only sees the new token because it is copied from Settings
                            // onto the shared client right after sign-in.
                            ApiService.ApiClient.AuthKey = Settings.AuthAccessToken;
                        } catch (TaskCanceledException) {
                            // A cancelled sign-in ends the whole call with TaskCanceledException
                            // and skips any remaining retry; any other sign-in failure is
                            // swallowed so the original request still gets its retry.
                            throw;
                        } catch (Exception) {
                            //Silence exception
                        }
                    }

                    if (retries <= 0) {
                        // Rethrows the request's own exception, not a sign-in error, so callers
                        // see why the request itself failed.
                        throw;
                    }
                    retries--;
                }
            } while (!succeeded);

        }

        #region API Requests

        public static async Task ChangePassword (string oldPassword, string newPassword) {
            await Call (async () => {
                BaseModel response = await ApiClient.ChangePassword(oldPassword, newPassword);
                // When Success is false, the server errors become the ApiServiceException message
                // joined with ", ", so errors a and b give "a, b".
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task<UserProfileDto> GetUserProfile () {
            // Assigned inside the lambda because Call's Task carries no value; it is read only
            // after Call has completed, so it holds the item from the attempt that succeeded.
            UserProfileDto result = null;
            await Call (async () => {
                var response = await ApiClient.GetProfile();
                if (response?.Success == true) {
                    result = response.Item;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<IList<FeedItemDto>> GetTrendingFeed (
            int days = 30, int page = 1, bool authenticated = true) {
            IList<FeedItemDto> result = null;
            await Call (async () => {
                var response = await ApiClient.GetTrendingFeed(days, page, authenticated);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        /// <summary>
        /// Backed by the SDK's publisher-videos request, one page per call.
        /// </summary>
        public static async Task<IList<ContentDto>> GetMyVideos (int page = 1) {
            IList<ContentDto> result = null;
            await Call (async () => {
                var response = await ApiClient.GetPublisherVideos(page);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<IList<ContentDto>> GetChannelVideos (long channelID, int page = 1) {
            IList<ContentDto> result = null;
            await Call (async () => {
                var response = await ApiClient.GetChannelVideos(channelID, page);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<ContentDto> GetVideo (long videoID) {
            ContentDto result = null;
            await Call (async () => {
                var response = await ApiClient.GetVideo(videoID);
                if (response?.Success == true) {
                    result = response.Item;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<string> GetVideoUrl (long videoID) {
            string result = null;
            await Call (async () => {
                var response = await ApiClient.GetVideoUrl(videoID);
                if (response?.Success == true) {
                    // Item is the URL string itself here, not a DTO.
                    result = response.Item;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<IList<CommentDto>> GetVideoComments (long videoID, int page = 1) {
            IList<CommentDto> result = null;
            await Call (async () => {
                var response = await ApiClient.GetVideoComments(videoID, page);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<CommentDto> AddVideoComment (long videoID, string comment) {
            CommentDto result = null;
            await Call (async () => {
                BaseModel response = await ApiClient.AddCommentToVideo(videoID, comment);
                if (response?.Success == true) {
                    // The returned comment is built locally from the current profile, the
                    // submitted text and the current UTC time rather than read back from the
                    // server; with no profile loaded, Username and UserThumbUrl are null.
                    result = new CommentDto {
                        Username = Globals.UserProfile?.Username,
                        UserThumbUrl = Globals.UserProfile?.ProfilePicUrl,
                        CommentBody = comment,
                        CommentDate = DateTime.UtcNow
                    };
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task UpdateVideoMetadata(long videoID, string title, string question, string[] tags)
        {
            await Call(async () => {
                var response = await ApiClient.UpdateVideoMetadata(videoID, title, question, tags);
                // Unlike the other requests, this throws only when Success is explicitly false; a
                // null response or null Success lets the call complete normally.
                if (response?.Success == false) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task<IList<TagDto>> GetAllTags (int page = 1) {
            IList<TagDto> result = null;
            await Call (async () =>
            {
                var response = await ApiClient.GetTags(page);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<IList<ChannelDto>> GetAllChannels (int page = 1, bool showHidden = false)
        {
            IList<ChannelDto> result = null;
            await Call (async () =>
            {
                // showHidden is forwarded as is; GetChannelByID passes true.
                var response = await ApiClient.GetChannels(page, showHidden);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task<ChannelDto> GetChannelBySlug(string slug)
        {
            ChannelDto result = null;
            await Call (async () =>
            {
                var response = await ApiClient.GetChannelBySlug(slug);
                if (response?.Success == true) {
                    result = response.Item;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        /// <summary>
        /// Searches only page 1 of all channels, hidden ones included, so an ID that is unknown or
        /// listed on a later page returns null rather than an error. GetAllChannels runs its own
        /// Call inside this one, so a transport failure that keeps repeating can send up to four
        /// requests: two inner attempts, then two more after the outer retry.
        /// </summary>
        public static async Task<ChannelDto> GetChannelByID (long ID)
        {
            ChannelDto result = null;
            await Call (async () =>
            {
                var channels = await GetAllChannels(1, showHidden: true);
                if (channels != null) {
                    result = channels.FirstOrDefault(c => c.ChannelId == ID);
                }
            });
            return result;
        }

        public static async Task<IList<ChannelDto>> GetSubChannels (long channelId, bool includeHidden = false) {
            IList<ChannelDto> result = null;
            await Call (async () => {
                var response = await ApiClient.GetSubChannels(channelId, includeHidden);
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
            return result;
        }

        public static async Task UpvoteVideo (long videoID) {
            await Call (async () =>
            {
                var response = await ApiClient.UpvoteVideo(videoID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task FollowChannel (long channelID) {
            await Call (async () =>
            {
                var response = await ApiClient.FollowChannel(channelID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task UnfollowChannel (long channelID) {
            await Call (async () =>
            {
                var response = await ApiClient.UnFollowChannel(channelID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task UpdateProfile (string name, string email, string username) {
            await Call (async () =>
            {
                var response = await ApiClient.UpdateProfile(name, email, username);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task UpdateProfilePic (Stream photo) {
            await Call (async () =>
            {
                var response = await ApiClient.UpdateProfilePic(photo);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task DownvoteVideo (long videoID) {
            await Call (async () =>
            {
                var response = await ApiClient.DownvoteVideo(videoID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task UpvoteComment (long commentID) {
            await Call (async () =>
            {
                var response = await ApiClient.UpvoteComment(commentID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task DownvoteComment (long commentID) {
            await Call (async () =>
            {
                var response = await ApiClient.DownVoteComment(commentID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        public static async Task ReportComment (long commentID) {
            await Call (async () =>
            {
                // Reporting goes through the SDK's mark-as-offensive request.
                var response = await ApiClient.MarkCommentAsOffensive(commentID);
                if (response?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });
        }

        /// <summary>
        /// Source of the key/value entries that AppContentProvider caches.
        /// </summary>
        public static async Task<IList<CustomContentDto>> GetAppContent () {
            IList<CustomContentDto> result = null;

            await Call (async () =>
            {
                var response = await ApiClient.GetCustomContent();
                if (response?.Success == true) {
                    result = response.Items;
                } else {
                    throw new ApiServiceException(string.Join(", ", response?.Errors));
                }
            });

            return result;
        }

        public static async Task UpdateFCMPushRegId (string regId) {
            await Call (async () =>
            {
                BaseModel result = await ApiClient.UpdatePushRegisterationId(regId);
                if (result?.Success != true) {
                    throw new ApiServiceException(string.Join(", ", result?.Errors));
                }
                // Reached only after a successful response, since any failure throws first; a
                // retry that succeeds also sets it.
                Settings.FCMPushRegIdSent = true;
            });
        }

        #endregion API Requests

        #region Properties

        public static CydeliaApiClient ApiClient
        {
            get {
                // Created on first read with the base URL and whatever token Settings holds at
                // that moment; later token changes reach the client only through explicit AuthKey
                // assignments such as the one in Call.
                if (sApiClient == null) {
                    sApiClient = new CydeliaApiClient(Constants.ApiBaseUrl);
                    sApiClient.AuthKey = Settings.AuthAccessToken;
                }
                return sApiClient;
            }
        }

        /// <summary>
        /// When true, Call skips re-sign-in on auth failures and relies on the retry alone.
        /// </summary>
        public static bool IsFireTV {
            get { return sIsFireTV; }
            set { sIsFireTV = value; }
        }

        #endregion Properties
    }
}
