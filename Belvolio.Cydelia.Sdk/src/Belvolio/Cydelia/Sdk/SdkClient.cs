/*
 * Implements each API operation as a thin method that builds a relative path, adds a query string
 * through Query or a body through Form or FileContent, and calls one of two SendAsync overloads.
 * Both overloads go through SendCoreAsync. It joins the path to BaseUri, copies the custom headers
 * and sends with the HttpClient built by ServiceClient. It then reads the whole answer as a string
 * and, on a non-2xx status, disposes the request and response and throws. The typed overload then
 * parses that string into the result model, while the untyped one drops it. On success the request
 * and response pass to the caller inside the returned HttpOperationResponse.
 */
namespace Belvolio.Cydelia.Sdk
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using Models;
using Newtonsoft.Json;

/// <summary>
/// HTTP client of the video service's web API. Each operation sends one request to BaseUri with
/// the caller's custom headers (the bearer Authorization header among them) and deserializes the
/// JSON answer; a status code outside 2xx raises HttpOperationException carrying the request,
/// the response and, where the answer has one, its body.
/// </summary>
public partial class SdkClient : ServiceClient<SdkClient>, ISdkClient
{
    /// <summary>
    /// The handlers go to ServiceClient's constructor, which builds the HttpClient that
    /// SendCoreAsync uses. A null baseUri throws here rather than at the first request.
    /// </summary>
    public SdkClient(Uri baseUri, params DelegatingHandler[] handlers) : base(handlers)
    {
        BaseUri = baseUri ?? throw new ArgumentNullException(nameof(baseUri));
    }

    /// <summary>
    /// Settable after construction; each request reads it again, so a change applies from the next
    /// call.
    /// </summary>
    public Uri BaseUri { get; set; }

    /// <summary>
    /// Parses the body into T only when the body is non-empty; an empty or missing body leaves Body
    /// at default(T).
    /// </summary>
    async Task<HttpOperationResponse<T>> SendAsync<T>(HttpMethod method, string path, HttpContent content, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
    {
        var (request, response, body) = await SendCoreAsync(method, path, content, customHeaders, cancellationToken).ConfigureAwait(false);
        // Request and Response are set before parsing, so the result is complete even when Body
        // stays unset.
        var result = new HttpOperationResponse<T> { Request = request, Response = response };
        if (!string.IsNullOrEmpty(body))
        {
            try
            {
                result.Body = JsonConvert.DeserializeObject<T>(body);
            }
            catch (JsonException ex)
            {
                // Disposed before throwing because the caller never receives them; the
                // SerializationException keeps the raw body text.
                request.Dispose();
                response.Dispose();
                throw new SerializationException("Unable to deserialize the response.", body, ex);
            }
        }
        return result;
    }

    async Task<HttpOperationResponse> SendAsync(HttpMethod method, string path, HttpContent content, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
    {
        // Serves the operations that have no response model; the body string read by SendCoreAsync
        // is discarded.
        var (request, response, _) = await SendCoreAsync(method, path, content, customHeaders, cancellationToken).ConfigureAwait(false);
        return new HttpOperationResponse { Request = request, Response = response };
    }

    async Task<(HttpRequestMessage, HttpResponseMessage, string)> SendCoreAsync(HttpMethod method, string path, HttpContent content, Dictionary<string, List<string>> customHeaders, CancellationToken cancellationToken)
    {
        // TrimEnd followed by a single "/" makes the join work the same with or without a trailing
        // slash. A base ending in /svc or in /svc/, plus "api/v1/tag?page=2", both give
        // /svc/api/v1/tag?page=2.
        var request = new HttpRequestMessage(method, new Uri(BaseUri.AbsoluteUri.TrimEnd('/') + "/" + path)) { Content = content };
        if (customHeaders != null)
        {
            foreach (var header in customHeaders)
            {
                // Adds every value of a name at once. The bool result is ignored, so any header
                // the request collection refuses is left out without an error.
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
        }
        // Captured before sending so the error wrapper can show what was sent. Multipart content
        // is skipped, which leaves the uploaded stream unread here.
        var requestContent = content == null || content is MultipartContent ? null : await content.ReadAsStringAsync().ConfigureAwait(false);
        // Sends through the HttpClient that ServiceClient built from the constructor's handlers;
        // the token can cancel the send.
        var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        // Read in full before the status check, so the error path and the typed parse both work
        // from the same string.
        var body = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        // IsSuccessStatusCode covers 200 through 299; every other status throws.
        if (!response.IsSuccessStatusCode)
        {
            // The message names the status code, as in "Operation returned an invalid status code
            // 'NotFound'".
            var ex = new HttpOperationException(string.Format(CultureInfo.InvariantCulture, "Operation returned an invalid status code '{0}'", response.StatusCode))
            {
                Request = new HttpRequestMessageWrapper(request, requestContent),
                Response = new HttpResponseMessageWrapper(response, body)
            };
            try
            {
                // Gives callers a parsed BaseModel in ex.Body when the error answer is JSON; an
                // empty body leaves it null.
                ex.Body = string.IsNullOrEmpty(body) ? null : JsonConvert.DeserializeObject<BaseModel>(body);
            }
            catch (JsonException)
            {
                // The answer is no JSON model; the raw content stays in Response.Content.
            }
            // Disposed before the throw since the caller never receives them. The wrappers were
            // built from the request content and body strings, which were already read.
            request.Dispose();
            response.Dispose();
            throw ex;
        }
        // Returned undisposed: ownership passes to the SendAsync overload and from there to the
        // caller.
        return (request, response, body);
    }

    /// <summary>
    /// Builds "?name=value&amp;..." leaving out null values and repeating a name for each item of
    /// a list.
    /// </summary>
    static string Query(params (string Name, object Value)[] parameters)
    {
        // Each name and value is percent-escaped, so ("page", 2) and ("includeHidden", false) give
        // ?page=2&includeHidden=false.
        var pairs = Flatten(parameters).Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)).ToList();
        // When every value was null the result is "", so the path gets no bare "?".
        return pairs.Count == 0 ? "" : "?" + string.Join("&", pairs);
    }

    static HttpContent Form(params (string Name, object Value)[] parameters)
    {
        // FormUrlEncodedContent encodes the flattened pairs. A null value drops its field, and a
        // list repeats the name, so tags 1 and 2 give tags=1&tags=2.
        return new FormUrlEncodedContent(Flatten(parameters));
    }

    static HttpContent FileContent(string name, Stream stream)
    {
        var content = new MultipartFormDataContent();
        // A null stream still yields a multipart body, just one with no parts.
        if (stream != null)
        {
            // The same name serves as both the part's field name and its file name.
            content.Add(new StreamContent(stream), name, name);
        }
        return content;
    }

    static IEnumerable<KeyValuePair<string, string>> Flatten((string Name, object Value)[] parameters)
    {
        foreach (var (name, value) in parameters)
        {
            // A string is an IEnumerable of char, so it is tested first to stay one value. A null
            // or any other non-list value becomes a one-item array, and a list is expanded item by
            // item.
            var values = value is string || !(value is IEnumerable list) ? new[] { value } : list.Cast<object>();
            // Nulls are dropped here, both whole values and list items, so {5, null, 7} yields two
            // pairs.
            foreach (var item in values.Where(v => v != null))
            {
                // Bools are lower-cased because Convert.ToString gives "True". Everything else
                // uses invariant culture, so 4.5 becomes "4.5" in every locale.
                yield return new KeyValuePair<string, string>(name, item is bool b ? (b ? "true" : "false") : Convert.ToString(item, CultureInfo.InvariantCulture));
            }
        }
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ChannelByChannelIdFollowPostWithHttpMessagesAsync(long channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // No content is given, so the POST goes out with no body.
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/channel/{channelId}/follow", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ChannelByChannelIdUnfollowPostWithHttpMessagesAsync(long channelId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/channel/{channelId}/unfollow", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelGetWithHttpMessagesAsync(int page, bool includeHidden, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // includeHidden is always sent, even when it is false.
        return SendAsync<ListResultModelChannelDto>(HttpMethod.Get, "api/v1/channel" + Query(("page", page), ("includeHidden", includeHidden)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelFollowingGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelChannelDto>(HttpMethod.Get, "api/v1/channel/following" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1ChannelByChannelIdVideosGetWithHttpMessagesAsync(long channelId, int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelContentDto>(HttpMethod.Get, $"api/v1/channel/{channelId}/videos" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelChannelDto>> ApiV1ChannelByChannelIdChannelsGetWithHttpMessagesAsync(long channelId, bool includeHidden, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelChannelDto>(HttpMethod.Get, $"api/v1/channel/{channelId}/channels" + Query(("includeHidden", includeHidden)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<SingleResultModelChannelDto>> ApiV1ChannelByslugBySlugGetWithHttpMessagesAsync(string slug, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // EscapeDataString keeps the slug within one path segment, turning "/" into "%2F", and a
        // null slug becomes an empty segment.
        return SendAsync<SingleResultModelChannelDto>(HttpMethod.Get, "api/v1/channel/byslug/" + System.Uri.EscapeDataString(slug ?? ""), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelCommentDto>> ApiV1CommentLatestGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelCommentDto>(HttpMethod.Get, "api/v1/comment/latest" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdUpvotePostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/comment/{commentId}/upvote", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdDownvotePostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/comment/{commentId}/downvote", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1CommentByCommentIdReportPostWithHttpMessagesAsync(long commentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/comment/{commentId}/report", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<SingleResultModelContentDto>> ApiV1ContentByContentIdGetWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<SingleResultModelContentDto>(HttpMethod.Get, $"api/v1/content/{contentId}", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1ContentLatestGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelContentDto>(HttpMethod.Get, "api/v1/content/latest" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdUpvotePostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/content/{contentId}/upvote", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdDownvotePostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/content/{contentId}/downvote", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelCommentDto>> ApiV1ContentByContentIdCommentsByPageGetWithHttpMessagesAsync(long contentId, int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The page is a path segment on this route, not a query parameter.
        return SendAsync<ListResultModelCommentDto>(HttpMethod.Get, $"api/v1/content/{contentId}/comments/{page}", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdCommentsPostWithHttpMessagesAsync(long contentId, string commentBody = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // A null commentBody yields an empty form body rather than no content.
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/content/{contentId}/comments", Form(("commentBody", commentBody)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse> ApiV1ContentLogGetWithHttpMessagesAsync(int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Uses the untyped send, so the response carries no parsed body.
        return SendAsync(HttpMethod.Get, "api/v1/content/log" + Query(("days", days)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1ContentByContentIdWatchedPostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/content/{contentId}/watched", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<SingleResultModelString>> ApiV1ContentByContentIdWatchPostWithHttpMessagesAsync(long contentId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<SingleResultModelString>(HttpMethod.Post, $"api/v1/content/{contentId}/watch", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelCustomContentDto>> ApiV1CustomContentGetWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelCustomContentDto>(HttpMethod.Get, "api/v1/customcontent", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedTrendingGetWithHttpMessagesAsync(int page, int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // page comes before days in the query, as in ?page=1&days=7.
        return SendAsync<ListResultModelFeedItemDto>(HttpMethod.Get, "api/v1/feed/trending" + Query(("page", page), ("days", days)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedMyfeedGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelFeedItemDto>(HttpMethod.Get, "api/v1/feed/myfeed" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelFeedItemDto>> ApiV1FeedGuestfeedGetWithHttpMessagesAsync(int page, System.Collections.Generic.IList<long?> tIds = default(System.Collections.Generic.IList<long?>), System.Collections.Generic.IList<int?> cIds = default(System.Collections.Generic.IList<int?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // A null tIds or cIds drops out. With tIds 3 and 4 and a null cIds, the query is
        // ?page=1&tIds=3&tIds=4.
        return SendAsync<ListResultModelFeedItemDto>(HttpMethod.Get, "api/v1/feed/guestfeed" + Query(("page", page), ("tIds", tIds), ("cIds", cIds)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1FeedLiveGetWithHttpMessagesAsync(int page, int days, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelContentDto>(HttpMethod.Get, "api/v1/feed/live" + Query(("page", page), ("days", days)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse> MediaByMediaIdGetWithHttpMessagesAsync(long mediaId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Outside api/v1 and untyped; callers read the response content themselves.
        return SendAsync(HttpMethod.Get, $"media/{mediaId}", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelContentDto>> ApiV1PublisherVideosByPageGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelContentDto>(HttpMethod.Get, $"api/v1/publisher/videos/{page}", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1PublisherVideosByContentIdPostWithHttpMessagesAsync(long contentId, string title = default(string), string convoStarter = default(string), System.Collections.Generic.IList<string> tags = default(System.Collections.Generic.IList<string>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Tags become repeated form fields, and a null title or convoStarter is left out.
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/publisher/videos/{contentId}", Form(("title", title), ("convoStarter", convoStarter), ("tags", tags)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelTagDto>> ApiV1TagGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelTagDto>(HttpMethod.Get, "api/v1/tag" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelTagDto>> ApiV1TagSelectedGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelTagDto>(HttpMethod.Get, "api/v1/tag/selected" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<SingleResultModelUserProfileDto>> ApiV1UserProfileGetWithHttpMessagesAsync(Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<SingleResultModelUserProfileDto>(HttpMethod.Get, "api/v1/user/profile", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserProfilePostWithHttpMessagesAsync(string name = default(string), string username = default(string), string email = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/profile", Form(("name", name), ("username", username), ("email", email)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserProfilePicPostWithHttpMessagesAsync(System.IO.Stream profilePic, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The only multipart upload, and so the one content SendCoreAsync does not read into a
        // string for the error wrapper.
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/profile/pic", FileContent("profilePic", profilePic), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserProfileChannelsPostWithHttpMessagesAsync(System.Collections.Generic.IList<long?> channels = default(System.Collections.Generic.IList<long?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Null channel ids are dropped, and a null list sends an empty form.
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/profile/channels", Form(("channels", channels)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserProfileTagsPostWithHttpMessagesAsync(System.Collections.Generic.IList<long?> tags = default(System.Collections.Generic.IList<long?>), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/profile/tags", Form(("tags", tags)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<ListResultModelNotificationDto>> ApiV1UserNotificationsGetWithHttpMessagesAsync(int page, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<ListResultModelNotificationDto>(HttpMethod.Get, "api/v1/user/notifications" + Query(("page", page)), null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserNotificationByNotificationIdPostWithHttpMessagesAsync(long notificationId, Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, $"api/v1/user/notification/{notificationId}", null, customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserClosePostWithHttpMessagesAsync(string reason = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/close", Form(("reason", reason)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserUpgradePostWithHttpMessagesAsync(double amountPaid, string subPeriod, string subName = default(string), string paymentReference = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // amountPaid goes through Flatten's invariant formatting, so 9.5 is sent as "9.5".
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/upgrade", Form(("amountPaid", amountPaid), ("subPeriod", subPeriod), ("subName", subName), ("paymentReference", paymentReference)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserPasswordPostWithHttpMessagesAsync(string oldPassword = default(string), string newPassword = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Both passwords go in the url-encoded body, not in the query string.
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/password", Form(("oldPassword", oldPassword), ("newPassword", newPassword)), customHeaders, cancellationToken);
    }

    public Task<HttpOperationResponse<BaseModel>> ApiV1UserPushPostWithHttpMessagesAsync(string pushId = default(string), Dictionary<string, List<string>> customHeaders = null, CancellationToken cancellationToken = default(CancellationToken))
    {
        // A null pushId yields an empty form body.
        return SendAsync<BaseModel>(HttpMethod.Post, "api/v1/user/push", Form(("pushId", pushId)), customHeaders, cancellationToken);
    }
}
}
