/*
 * Declares every call SdkClient makes to the video service. Each operation takes optional custom
 * headers, which SdkClient copies onto the request, and a cancellation token that is passed to the
 * send. A page argument selects one page of a list result. Most results carry a typed body model,
 * while ContentLog and MediaByMediaId return a plain HttpOperationResponse with no parsed body. In
 * SdkClient a failed status code surfaces as an exception from the returned task, not as a
 * response value.
 */
namespace Belvolio.Cydelia.Sdk
{
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using Models;

/// <summary>
/// The video service's web API: one operation a route, each returning the HTTP response with its
/// deserialized body.
/// </summary>
public interface ISdkClient : System.IDisposable
{
    /// <summary>
    /// The base URI of the service.
    /// </summary>
    System.Uri BaseUri { get; set; }

    /// <summary>
    /// Follow and unfollow are POSTs with no body, with the channel id in the path; the answer is a
    /// BaseModel.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1ChannelByChannelIdFollowPostWithHttpMessagesAsync(long channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1ChannelByChannelIdUnfollowPostWithHttpMessagesAsync(long channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// In SdkClient, includeHidden is always sent in the query string, as "true" or "false",
    /// alongside page.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelGetWithHttpMessagesAsync(int page, bool includeHidden, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelFollowingGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Lists a channel's videos, with channelId in the path and page in the query.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1ChannelByChannelIdVideosGetWithHttpMessagesAsync(long channelId, int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelByChannelIdChannelsGetWithHttpMessagesAsync(long channelId, bool includeHidden, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The slug is escaped as one path segment, and a null slug gives an empty segment.
    /// </summary>
    Task<HttpOperationResponse<SingleResultModelChannelDto>> ApiV1ChannelByslugBySlugGetWithHttpMessagesAsync(string slug, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelCommentDto>> ApiV1CommentLatestGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Upvote, downvote and report for comments are POSTs with no body, keyed by commentId in the
    /// path.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdUpvotePostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdDownvotePostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdReportPostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<SingleResultModelContentDto>> ApiV1ContentByContentIdGetWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1ContentLatestGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdUpvotePostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdDownvotePostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Unlike the latest-comments list, page here is a path segment, not a query parameter.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelCommentDto>> ApiV1ContentByContentIdCommentsByPageGetWithHttpMessagesAsync(long contentId, int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// A null commentBody is left out of the form, so the POST carries an empty form body.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdCommentsPostWithHttpMessagesAsync(long contentId, string commentBody = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Returns no typed body; days goes in the query string.
    /// </summary>
    Task<HttpOperationResponse> ApiV1ContentLogGetWithHttpMessagesAsync(int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdWatchedPostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The watch route's answer is parsed as a SingleResultModelString, whereas the watched route
    /// returns only a BaseModel.
    /// </summary>
    Task<HttpOperationResponse<SingleResultModelString>> ApiV1ContentByContentIdWatchPostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelCustomContentDto>> ApiV1CustomContentGetWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The trending and live feeds both send page and then days in the query.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedTrendingGetWithHttpMessagesAsync(int page, int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedMyfeedGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// A null tIds or cIds is left out of the query. Otherwise each non-null id repeats its name,
    /// so tIds 3 and 4 give tIds=3&amp;tIds=4.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedGuestfeedGetWithHttpMessagesAsync(int page, System.Collections.Generic.IList<long?> tIds = default(System.Collections.Generic.IList<long?>), System.Collections.Generic.IList<int?> cIds = default(System.Collections.Generic.IList<int?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1FeedLiveGetWithHttpMessagesAsync(int page, int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Routed under media/, outside api/v1, and returned without a parsed body.
    /// </summary>
    Task<HttpOperationResponse> MediaByMediaIdGetWithHttpMessagesAsync(long mediaId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// The page is part of the path on this route.
    /// </summary>
    Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1PublisherVideosByPageGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Sends title, convoStarter and each tag as form fields; null strings, null tags and a null
    /// list are all omitted.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1PublisherVideosByContentIdPostWithHttpMessagesAsync(long contentId, string title = default(string), string convoStarter = default(string), System.Collections.Generic.IList<string> tags = default(System.Collections.Generic.IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelTagDto>> ApiV1TagGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelTagDto>> ApiV1TagSelectedGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<SingleResultModelUserProfileDto>> ApiV1UserProfileGetWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1UserProfilePostWithHttpMessagesAsync(string name = default(string), string username = default(string), string email = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Sent as multipart form data under the name profilePic; a null stream gives a multipart body
    /// with no parts.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1UserProfilePicPostWithHttpMessagesAsync(System.IO.Stream profilePic, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Each non-null id becomes a repeated channels form field, and null entries are dropped.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1UserProfileChannelsPostWithHttpMessagesAsync(System.Collections.Generic.IList<long?> channels = default(System.Collections.Generic.IList<long?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1UserProfileTagsPostWithHttpMessagesAsync(System.Collections.Generic.IList<long?> tags = default(System.Collections.Generic.IList<long?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<ListResultModelNotificationDto>> ApiV1UserNotificationsGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1UserNotificationByNotificationIdPostWithHttpMessagesAsync(long notificationId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1UserClosePostWithHttpMessagesAsync(string reason = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// amountPaid is written with invariant culture, so 4.5 goes out as "4.5". subPeriod, subName
    /// and paymentReference are sent as form fields, and null ones are omitted.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1UserUpgradePostWithHttpMessagesAsync(double amountPaid, string subPeriod, string subName = default(string), string paymentReference = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    /// <summary>
    /// Both passwords travel as url-encoded form fields in the POST body.
    /// </summary>
    Task<HttpOperationResponse<BaseModel>> ApiV1UserPasswordPostWithHttpMessagesAsync(string oldPassword = default(string), string newPassword = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));

    Task<HttpOperationResponse<BaseModel>> ApiV1UserPushPostWithHttpMessagesAsync(string pushId = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken));
}
}
