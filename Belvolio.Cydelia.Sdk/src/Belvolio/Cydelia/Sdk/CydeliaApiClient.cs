/*
 * Wraps an ISdkClient in task-returning methods for channels, comments, content, feeds, tags,
 * publisher videos and the user profile. Each method forwards its arguments to one endpoint call
 * and hands back the response model. Methods that need a signed-in user first build an
 * Authorization header from AuthKey through GenerateAuthHeader. They throw ApiException with
 * MissingAuthKey when no key is set, so AuthKey must be assigned before those calls. Calls that
 * take headers go through the WithHttpMessagesAsync variants and return the response's Body, while
 * the plain Async calls return the awaited result directly.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Belvolio.Cydelia.Sdk.Models;
using Newtonsoft.Json;

namespace Belvolio.Cydelia.Sdk
{
    public class CydeliaApiClient
    {
        /// <summary>
        /// Endpoint client that every method delegates to; it is set only by a constructor and is
        /// never reassigned afterwards.
        /// </summary>
        private ISdkClient _client;
        
        /// <summary>
        /// Accepts a ready-made client without a null check, so a null client only fails later, at
        /// the first method call, with a NullReferenceException.
        /// </summary>
        public CydeliaApiClient(ISdkClient client)
        {
            _client = client;
        }

        /// <summary>
        /// A null or empty address raises ApiException with MissingBaseUrl before any parsing. A
        /// non-empty string that is not an absolute URI makes the Uri constructor throw
        /// UriFormatException instead.
        /// </summary>
        public CydeliaApiClient(string baseUri)
        {
            if (string.IsNullOrEmpty(baseUri))
                throw new ApiException("BaseUrl is required", ApiError.MissingBaseUrl);

            _client = new SdkClient(new Uri(baseUri));
        }
        
        /// <summary>
        /// Bearer token that GenerateAuthHeader reads on every authenticated call. Setting or
        /// clearing it therefore takes effect from the next call on, and a null or empty value
        /// counts as signed out.
        /// </summary>
        public string AuthKey { get; set; }


        /// <summary>
        ///     Get a list of channels for the current user.
        /// </summary>
        public async Task<ListResultModelChannelDto> GetChannels(int page = 1, bool showHidden = false)
        {
            // Sends no Authorization header even when AuthKey is set, so the server receives no
            // user identity for this listing.
            return(await _client.ApiV1ChannelGetWithHttpMessagesAsync(page, showHidden)).Body;
        }

        public async Task<BaseModel> FollowChannel(long channelId)
        {
            // Shared guard used by every authenticated method: a null header means AuthKey is
            // missing, and the call stops with MissingAuthKey before any request is sent.
            var authHeaders = GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1ChannelByChannelIdFollowPostWithHttpMessagesAsync(channelId, authHeaders)).Body;
           
        }
        public async Task<BaseModel> UnFollowChannel(long channelId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return       (await _client.ApiV1ChannelByChannelIdUnfollowPostWithHttpMessagesAsync(channelId, authHeaders)).Body;
          
        }
        /// <summary>
        /// Lists the channels followed by the user behind AuthKey; page defaults to 1 and is passed
        /// through unchanged.
        /// </summary>
        public async Task<ListResultModelChannelDto> GetUsersFollowingChannels(int page = 1)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return       (await _client.ApiV1ChannelFollowingGetWithHttpMessagesAsync(page, authHeaders)).Body;
            
        }

        /// <summary>
        /// Uses the plain Async variant, which takes no header argument, so the model comes back as
        /// is rather than unwrapped from a response Body.
        /// </summary>
        public async Task<ListResultModelContentDto> GetChannelVideos(long channelId, int page = 1)
        {
            return await  _client.ApiV1ChannelByChannelIdVideosGetAsync(channelId, page);
           
        }

        public async Task<SingleResultModelChannelDto> GetChannelBySlug(string slug)
        {
            return await _client.ApiV1ChannelByslugBySlugGetAsync(slug);
        }
        public async Task<ListResultModelChannelDto> GetSubChannels(long channelId, bool includeHidden = false)
        {
            return await _client.ApiV1ChannelByChannelIdChannelsGetAsync(channelId, includeHidden);
        }


        /// <summary>
        /// Public listing that goes through the WithHttpMessagesAsync variant without headers, so
        /// Body is unwrapped here even though no authentication is involved.
        /// </summary>
        public async Task<ListResultModelCommentDto> LatestComments(int page = 1)
        {
            return      (await _client.ApiV1CommentLatestGetWithHttpMessagesAsync(page)).Body;
          
        }

        public async Task<BaseModel> UpvoteComment(long commentId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1CommentByCommentIdUpvotePostWithHttpMessagesAsync(commentId, authHeaders)).Body;
          
        }
        public async Task<BaseModel> DownVoteComment(long commentId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return   (await _client.ApiV1CommentByCommentIdDownvotePostWithHttpMessagesAsync(commentId, authHeaders)).Body;
           
        }
        /// <summary>
        /// Posts to the report endpoint for the comment; like voting, it requires AuthKey.
        /// </summary>
        public async Task<BaseModel> MarkCommentAsOffensive(long commentId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return      (await _client.ApiV1CommentByCommentIdReportPostWithHttpMessagesAsync(commentId, authHeaders)).Body;
           
        }

        public async Task<SingleResultModelContentDto> GetVideo(long videoId)
        {
            return      await  _client.ApiV1ContentByContentIdGetAsync(videoId);
         
        }

        public async Task<ListResultModelContentDto> GetLatestVideos(int page = 1)
        {
            return await  _client.ApiV1ContentLatestGetAsync(page);
           
        }

        public async Task<BaseModel> UpvoteVideo(long videoId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1ContentByContentIdUpvotePostWithHttpMessagesAsync(videoId, authHeaders)).Body;
           
        }

        public async Task<BaseModel> DownvoteVideo(long videoId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return(    await  _client.ApiV1ContentByContentIdDownvotePostWithHttpMessagesAsync(videoId, authHeaders)).Body;
            
        }

        /// <summary>
        /// Posts to the watched endpoint with the user's header, so the view is tied to the
        /// signed-in account.
        /// </summary>
        public async Task<BaseModel> RegisterContentView(long contentId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return (await  _client.ApiV1ContentByContentIdWatchedPostWithHttpMessagesAsync(contentId, authHeaders)).Body;
            
        }

        /// <summary>
        /// Unlike RegisterContentView, this posts to the watch endpoint with no header and returns
        /// a single string result rather than a BaseModel.
        /// </summary>
        public async Task<SingleResultModelString> GetVideoUrl(long contentId)
        {
            return     await    _client.ApiV1ContentByContentIdWatchPostAsync(contentId);
          
        }

        public async Task<ListResultModelCommentDto> GetVideoComments(long videoId, int page = 1)
        {
             return await   _client.ApiV1ContentByContentIdCommentsByPageGetAsync(videoId, page);
          
        }

        /// <summary>
        /// The comment text is forwarded as given; no empty or length check is made before the
        /// request.
        /// </summary>
        public async Task<BaseModel> AddCommentToVideo(long videoId, string comment)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1ContentByContentIdCommentsPostWithHttpMessagesAsync(videoId, comment, authHeaders)).Body;
          
        }

        public async Task<ListResultModelCustomContentDto> GetCustomContent()
        {
            return await    _client.ApiV1CustomContentGetAsync();
           
        }

        /// <summary>
        /// With authenticated true, which is the default, a missing AuthKey throws; with false, no
        /// header is built and null headers are passed even if AuthKey is set. Page is passed
        /// before days, so GetTrendingFeed(7, 2) requests page 2 with days 7.
        /// </summary>
        public async Task<ListResultModelFeedItemDto> GetTrendingFeed(int days = 30, int page = 1,
            bool authenticated = true)
        {
            var authHeaders = authenticated ? GenerateAuthHeader() : null;

            if (authenticated && authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);


            return      (await _client.ApiV1FeedTrendingGetWithHttpMessagesAsync(page,days,authHeaders)).Body;
           
        }

        public async Task<ListResultModelFeedItemDto> GetMyFeed(int page = 1)
        {
            
            var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return (await _client.ApiV1FeedMyfeedGetWithHttpMessagesAsync(page, authHeaders)).Body;
            
        }

        public async Task<ListResultModelFeedItemDto> GetGuestFeed(long[] tagIds, int[] channelId, int page = 1)
        {
            // Both arrays are widened to lists of nullable values to match the endpoint signature,
            // so tagIds {3, 5} becomes [3, 5] as long?. An empty array becomes an empty list, and
            // a null array makes Select throw ArgumentNullException before any request.
            return     await  _client.ApiV1FeedGuestfeedGetAsync(page, tagIds.Select(x => (long?) x).ToList(),
                    channelId.Select(x => (int?) x).ToList());
           
        }

        /// <summary>
        /// Has no defaults, so the caller must always supply both values; they are forwarded in the
        /// same page-then-days order.
        /// </summary>
        public async Task<ListResultModelContentDto> GetLiveFeed(int page, int days)
        {
            return   await  _client.ApiV1FeedLiveGetAsync(page, days);
          
        }

        public async Task<ListResultModelContentDto> GetPublisherVideos(int page = 1)
        {
            
            
            var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return      (await _client.ApiV1PublisherVideosByPageGetWithHttpMessagesAsync(page, authHeaders)).Body;
          
        }

        /// <summary>
        /// The tags array is passed through without conversion, unlike the interest methods, which
        /// widen their values to nullable lists.
        /// </summary>
        public async Task<BaseModel> UpdateVideoMetadata(long videoId, string title, string convoStarter,
            string[] tags)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return      (await _client.ApiV1PublisherVideosByContentIdPostWithHttpMessagesAsync(videoId, title,
                convoStarter,tags,  authHeaders)).Body;
           
        }

        public async Task<ListResultModelTagDto> GetTags(int page = 1)
        {
            return     await   _client.ApiV1TagGetAsync(page);
          
        }

        public async Task<ListResultModelTagDto> GetSelectedTags(int page = 1)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return     (await _client.ApiV1TagSelectedGetWithHttpMessagesAsync(page, authHeaders)).Body;
           
        }

        public async Task<BaseModel> UpdateProfile(string name, string email, string username)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return     (await _client.ApiV1UserProfilePostWithHttpMessagesAsync(name, username, email,authHeaders)).Body;
            
        }


        /// <summary>
        /// The stream is handed straight to the endpoint call; this method neither rewinds nor
        /// disposes it, so the caller keeps ownership of its position and lifetime.
        /// </summary>
        public async Task<BaseModel> UpdateProfilePic(System.IO.Stream profilePic)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return      (await _client.ApiV1UserProfilePicPostWithHttpMessagesAsync(profilePic,
                    authHeaders)).Body;
           
        }

        /// <summary>
        /// Each int channel id is widened to long?, so {4, 9} becomes [4, 9], and ToList enumerates
        /// the sequence once before the request. A null sequence throws ArgumentNullException from
        /// Select.
        /// </summary>
        public async Task<BaseModel> UpdateChannelInterests(System.Collections.Generic.IEnumerable<int> channels)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return     (await _client.ApiV1UserProfileChannelsPostWithHttpMessagesAsync(channels.Select(x => (long?) x).ToList(), authHeaders)).Body;
           
        }
        
        /// <summary>
        /// Same conversion as UpdateChannelInterests, but the ids are already long and are only
        /// wrapped as nullable, so [12, 40] stays [12, 40].
        /// </summary>
        public async Task<BaseModel> UpdateTagInterests(System.Collections.Generic.IEnumerable<long> tags)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return   (await  _client.ApiV1UserProfileTagsPostWithHttpMessagesAsync(tags.Select(x => (long?) x).ToList(), authHeaders)).Body;
        }

        public async Task<SingleResultModelUserProfileDto> GetProfile()
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return        (await _client.ApiV1UserProfileGetWithHttpMessagesAsync(authHeaders)).Body;
          
        }

        public async Task<ListResultModelNotificationDto> GetNotifications(int page = 1)
        {
            
            var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1UserNotificationsGetWithHttpMessagesAsync(page,authHeaders)).Body;
            
        }

        public async Task<BaseModel> MarkNotificationAsRead(long notificationId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return (await  _client.ApiV1UserNotificationByNotificationIdPostWithHttpMessagesAsync(notificationId, authHeaders)).Body;
           
        }
        
        public async Task<BaseModel> CloseAccount(string reason)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return   (await _client.ApiV1UserClosePostWithHttpMessagesAsync(reason, authHeaders)).Body;
          
        }

        public async Task<BaseModel> UpgradeAccount(double amountPaid, TimeSpan subDuration, string subName,
            string paymentRef)
        {
            // TimeSpan.ToString() uses the constant format [-][d.]hh:mm:ss[.fffffff].
            // TimeSpan.FromDays(30) is sent as "30.00:00:00", and 90 minutes as "01:30:00".
            var duration = subDuration.ToString();
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return  (await _client.ApiV1UserUpgradePostWithHttpMessagesAsync( amountPaid, duration, subName, paymentRef, authHeaders)).Body;
        }

        /// <summary>
        /// Both passwords are forwarded exactly as given; no local comparison or validation is
        /// made, so any rejection comes back from the endpoint.
        /// </summary>
        public async Task<BaseModel> ChangePassword(string oldPassword, string newPassword)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);
            
            return   (await _client.ApiV1UserPasswordPostWithHttpMessagesAsync(oldPassword, newPassword,authHeaders)).Body;
            
        }

        public async Task<BaseModel> UpdatePushRegisterationId(string  regId)
        {
             var authHeaders =   GenerateAuthHeader();

            if (authHeaders == null)
                throw new ApiException("Missing required AuthKey", ApiError.MissingAuthKey);

            return       (await _client.ApiV1UserPushPostWithHttpMessagesAsync(regId, authHeaders)).Body;
            
        }
        
        /// <summary>
        /// Returns null instead of throwing when AuthKey is null or empty, leaving each caller to
        /// decide whether that is an error. Otherwise it builds a new dictionary on every call with
        /// one Authorization entry whose single value is "Bearer " plus the key, so AuthKey "abc"
        /// gives Authorization: [Bearer abc]. A fresh dictionary per call means no request shares
        /// or changes another's headers.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>> GenerateAuthHeader()
        {
            if (string.IsNullOrEmpty(AuthKey))
                return null;

            var authHeaders = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<string>>();

            authHeaders.Add("Authorization", new System.Collections.Generic.List<string>
            {
                $"Bearer {AuthKey}"
            } );

            return authHeaders;
        }


        /// <summary>
        /// Raised by this class when a local precondition fails. It carries an ApiError code so
        /// callers can branch on the reason without parsing the message.
        /// </summary>
        public class ApiException : Exception
        {
            public ApiException(string message, ApiError error) : base(message)
            {
                ApiError = error;
            }

            public ApiError ApiError { get; }
        }
        /// <summary>
        /// Reason codes carried by ApiException; within this class, MissingBaseUrl and
        /// MissingAuthKey are the ones raised.
        /// </summary>
        public enum ApiError
        {
            None,
            MissingBaseUrl,
            MissingAuthKey,
            AuthorizationFailure
        }

    }
}
