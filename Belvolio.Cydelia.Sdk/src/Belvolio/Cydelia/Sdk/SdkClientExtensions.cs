namespace Belvolio.Cydelia.Sdk
{
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Rest;
using Models;

/// <summary>
/// Extension methods over ISdkClient. Each operation comes as a blocking wrapper and an async
/// method, and every async method calls the matching WithHttpMessagesAsync operation with null
/// custom headers and the caller's token. That is then disposed, and only its Body is kept, or
/// nothing for the two void operations.
/// </summary>
public static class SdkClientExtensions
{
    /// <summary>
    /// Follow a particular channel
    /// </summary>
    /// <remarks>
    /// Allow a user to follow any channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    public static BaseModel ApiV1ChannelByChannelIdFollowPost(this ISdkClient operations, long channelId)
    {
        // Synchronous wrapper that blocks the calling thread until the follow request completes.
        // The async method uses ConfigureAwait(false), so its own continuation does not need the
        // caller's synchronization context to resume.
        return operations.ApiV1ChannelByChannelIdFollowPostAsync(channelId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Follow a particular channel
    /// </summary>
    /// <remarks>
    /// Allow a user to follow any channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ChannelByChannelIdFollowPostAsync(this ISdkClient operations, long channelId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response wrapper is disposed when the block ends, which releases the underlying HTTP
        // request and response. Body was already deserialized into a model object, so returning it
        // from inside the using is still valid after disposal. Null is passed for custom headers,
        // so only the client's default headers are sent.
        using (var _result = await operations.ApiV1ChannelByChannelIdFollowPostWithHttpMessagesAsync(channelId, null, cancellationToken).ConfigureAwait(false))
        {
            // Body is null when the service returns no content. No null check is made here.
            return _result.Body;
        }
    }

    /// <summary>
    /// Unfollow a particular channel
    /// </summary>
    /// <remarks>
    /// Allow a user to unfollow any channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    public static BaseModel ApiV1ChannelByChannelIdUnfollowPost(this ISdkClient operations, long channelId)
    {
        // Blocks until the unfollow request completes, and rethrows any failure as the original
        // exception type.
        return operations.ApiV1ChannelByChannelIdUnfollowPostAsync(channelId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Unfollow a particular channel
    /// </summary>
    /// <remarks>
    /// Allow a user to unfollow any channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ChannelByChannelIdUnfollowPostAsync(this ISdkClient operations, long channelId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Disposing the result frees the HTTP message. Only the already-deserialized Body escapes.
        // Custom headers are null here.
        using (var _result = await operations.ApiV1ChannelByChannelIdUnfollowPostWithHttpMessagesAsync(channelId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows main channels on the platform
    /// </summary>
    /// <remarks>
    /// Returns all main channels on the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='includeHidden'>
    /// Only show null channels or show all channels
    /// </param>
    public static ListResultModelChannelDto ApiV1ChannelGet(this ISdkClient operations, int page, bool includeHidden)
    {
        // Blocks on the paged channel listing. page and includeHidden are value types, so they are
        // always sent and never omitted.
        return operations.ApiV1ChannelGetAsync(page, includeHidden).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows main channels on the platform
    /// </summary>
    /// <remarks>
    /// Returns all main channels on the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='includeHidden'>
    /// Only show null channels or show all channels
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelChannelDto> ApiV1ChannelGetAsync(this ISdkClient operations, int page, bool includeHidden, CancellationToken cancellationToken = default(CancellationToken))
    {
        // No custom headers are added. The response is disposed once Body has been read, so
        // callers never see the raw HTTP response or its headers.
        using (var _result = await operations.ApiV1ChannelGetWithHttpMessagesAsync(page, includeHidden, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows channels the logged in user is following
    /// </summary>
    /// <remarks>
    /// Returns all channels the logged in user is following
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelChannelDto ApiV1ChannelFollowingGet(this ISdkClient operations, int page)
    {
        // Blocking form of the following-channels query. It reflects the identity the client is
        // already authenticated with.
        return operations.ApiV1ChannelFollowingGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows channels the logged in user is following
    /// </summary>
    /// <remarks>
    /// Returns all channels the logged in user is following
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelChannelDto> ApiV1ChannelFollowingGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Body is returned after the using block disposes the HTTP response. That is valid because
        // Body holds no reference to the response stream.
        using (var _result = await operations.ApiV1ChannelFollowingGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// returns videos for a particular channel
    /// </summary>
    /// <remarks>
    /// Returns all the videos for a particular channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelContentDto ApiV1ChannelByChannelIdVideosGet(this ISdkClient operations, long channelId, int page)
    {
        // Blocks until the requested page of the channel's videos is returned.
        return operations.ApiV1ChannelByChannelIdVideosGetAsync(channelId, page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// returns videos for a particular channel
    /// </summary>
    /// <remarks>
    /// Returns all the videos for a particular channel
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelContentDto> ApiV1ChannelByChannelIdVideosGetAsync(this ISdkClient operations, long channelId, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // channelId and page are forwarded positionally in that order, matching the generated
        // operation. Both are longs or ints, so neither can be null.
        using (var _result = await operations.ApiV1ChannelByChannelIdVideosGetWithHttpMessagesAsync(channelId, page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows sub channels on the platform
    /// </summary>
    /// <remarks>
    /// Returns all other channels on the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='includeHidden'>
    /// Only show null channels or show all channels
    /// </param>
    public static ListResultModelChannelDto ApiV1ChannelByChannelIdChannelsGet(this ISdkClient operations, long channelId, bool includeHidden)
    {
        // Blocking form of the sub-channel query. Unlike ApiV1ChannelGet, it takes no page
        // argument.
        return operations.ApiV1ChannelByChannelIdChannelsGetAsync(channelId, includeHidden).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows sub channels on the platform
    /// </summary>
    /// <remarks>
    /// Returns all other channels on the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channelId'>
    /// Unique Channel Id
    /// </param>
    /// <param name='includeHidden'>
    /// Only show null channels or show all channels
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelChannelDto> ApiV1ChannelByChannelIdChannelsGetAsync(this ISdkClient operations, long channelId, bool includeHidden, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response is disposed after Body is taken. The status code and headers are discarded,
        // so only the model reaches the caller.
        using (var _result = await operations.ApiV1ChannelByChannelIdChannelsGetWithHttpMessagesAsync(channelId, includeHidden, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Returns the channel data based on slug
    /// </summary>
    /// <remarks>
    /// Shows the full structure of any channel based on the internally defined
    /// Slug. Shows a limited structure if the user has not subscribed to any of the
    /// available subscription plans.</remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='slug'>
    /// Channel slug
    /// </param>
    public static SingleResultModelChannelDto ApiV1ChannelByslugBySlugGet(this ISdkClient operations, string slug)
    {
        // slug is passed through as given. Any null or empty check happens in the WithHttpMessages
        // operation, not here.
        return operations.ApiV1ChannelByslugBySlugGetAsync(slug).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Returns the channel data based on slug
    /// </summary>
    /// <remarks>
    /// Shows the full structure of any channel based on the internally defined
    /// Slug. Shows a limited structure if the user has not subscribed to any of the
    /// available subscription plans.</remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='slug'>
    /// Channel slug
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<SingleResultModelChannelDto> ApiV1ChannelByslugBySlugGetAsync(this ISdkClient operations, string slug, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Any validation error on a null slug is raised by the called operation. Because this
        // method awaits that call, such an error propagates out of the await rather than returning
        // a null Body.
        using (var _result = await operations.ApiV1ChannelByslugBySlugGetWithHttpMessagesAsync(slug, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows comments
    /// </summary>
    /// <remarks>
    /// Shows all comments in reverse chronological order
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page
    /// </param>
    public static ListResultModelCommentDto ApiV1CommentLatestGet(this ISdkClient operations, int page)
    {
        // Blocks until the given page of latest comments arrives.
        return operations.ApiV1CommentLatestGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows comments
    /// </summary>
    /// <remarks>
    /// Shows all comments in reverse chronological order
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelCommentDto> ApiV1CommentLatestGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Pass-through with no custom headers. The wrapper is disposed before control returns to
        // the caller.
        using (var _result = await operations.ApiV1CommentLatestGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Upvote a comment
    /// </summary>
    /// <remarks>
    /// Allow a user to vote up any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    public static BaseModel ApiV1CommentByCommentIdUpvotePost(this ISdkClient operations, long commentId)
    {
        // Blocks until the upvote is acknowledged. Repeating the call sends a second request, and
        // nothing on the client side deduplicates it.
        return operations.ApiV1CommentByCommentIdUpvotePostAsync(commentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Upvote a comment
    /// </summary>
    /// <remarks>
    /// Allow a user to vote up any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1CommentByCommentIdUpvotePostAsync(this ISdkClient operations, long commentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only Body is returned. The HTTP status of the vote is dropped with the disposed wrapper.
        using (var _result = await operations.ApiV1CommentByCommentIdUpvotePostWithHttpMessagesAsync(commentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Downvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote down any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    public static BaseModel ApiV1CommentByCommentIdDownvotePost(this ISdkClient operations, long commentId)
    {
        // Blocking downvote of a comment. The summary text says content, but the id passed is a
        // commentId.
        return operations.ApiV1CommentByCommentIdDownvotePostAsync(commentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Downvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote down any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1CommentByCommentIdDownvotePostAsync(this ISdkClient operations, long commentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Disposes the response after reading Body. No headers are added.
        using (var _result = await operations.ApiV1CommentByCommentIdDownvotePostWithHttpMessagesAsync(commentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Report a comment
    /// </summary>
    /// <remarks>
    /// Allow a user to report any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    public static BaseModel ApiV1CommentByCommentIdReportPost(this ISdkClient operations, long commentId)
    {
        // Blocks until the report is sent. Each call issues a new request, because nothing here
        // remembers earlier reports.
        return operations.ApiV1CommentByCommentIdReportPostAsync(commentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Report a comment
    /// </summary>
    /// <remarks>
    /// Allow a user to report any comment
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='commentId'>
    /// Unique comment Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1CommentByCommentIdReportPostAsync(this ISdkClient operations, long commentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only the deserialized Body leaves the using block.
        using (var _result = await operations.ApiV1CommentByCommentIdReportPostWithHttpMessagesAsync(commentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows a particular piece of content
    /// </summary>
    /// <remarks>
    /// Returns a content object based on a given Id
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    public static SingleResultModelContentDto ApiV1ContentByContentIdGet(this ISdkClient operations, long contentId)
    {
        // Blocks until the single content item is fetched.
        return operations.ApiV1ContentByContentIdGetAsync(contentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows a particular piece of content
    /// </summary>
    /// <remarks>
    /// Returns a content object based on a given Id
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<SingleResultModelContentDto> ApiV1ContentByContentIdGetAsync(this ISdkClient operations, long contentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The result wrapper is disposed after Body is read. Body stays usable because it is a
        // plain model object.
        using (var _result = await operations.ApiV1ContentByContentIdGetWithHttpMessagesAsync(contentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows latest videos
    /// </summary>
    /// <remarks>
    /// Shows latest videos
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelContentDto ApiV1ContentLatestGet(this ISdkClient operations, int page)
    {
        // Blocking latest-videos query for the given page.
        return operations.ApiV1ContentLatestGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows latest videos
    /// </summary>
    /// <remarks>
    /// Shows latest videos
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelContentDto> ApiV1ContentLatestGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // No custom headers are sent. The response is disposed before returning.
        using (var _result = await operations.ApiV1ContentLatestGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Upvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote up any video or pieces of content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    public static BaseModel ApiV1ContentByContentIdUpvotePost(this ISdkClient operations, long contentId)
    {
        // Blocks until the content upvote completes. Repeated calls are not collapsed client-side.
        return operations.ApiV1ContentByContentIdUpvotePostAsync(contentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Upvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote up any video or pieces of content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ContentByContentIdUpvotePostAsync(this ISdkClient operations, long contentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Returns only Body. The status is lost with the disposed wrapper.
        using (var _result = await operations.ApiV1ContentByContentIdUpvotePostWithHttpMessagesAsync(contentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Downvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote down any video or pieces of content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    public static BaseModel ApiV1ContentByContentIdDownvotePost(this ISdkClient operations, long contentId)
    {
        // Blocking downvote of a piece of content by contentId.
        return operations.ApiV1ContentByContentIdDownvotePostAsync(contentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Downvote content
    /// </summary>
    /// <remarks>
    /// Allow a user to vote down any video or pieces of content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ContentByContentIdDownvotePostAsync(this ISdkClient operations, long contentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Pass-through. The wrapper is disposed once Body has been read.
        using (var _result = await operations.ApiV1ContentByContentIdDownvotePostWithHttpMessagesAsync(contentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows comments for a piece of content
    /// </summary>
    /// <remarks>
    /// Shows all comments for a given content Id
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique content id
    /// </param>
    /// <param name='page'>
    /// Page
    /// </param>
    public static ListResultModelCommentDto ApiV1ContentByContentIdCommentsByPageGet(this ISdkClient operations, long contentId, int page)
    {
        // Blocks on one page of comments for the content. page is sent as part of the request.
        return operations.ApiV1ContentByContentIdCommentsByPageGetAsync(contentId, page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows comments for a piece of content
    /// </summary>
    /// <remarks>
    /// Shows all comments for a given content Id
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique content id
    /// </param>
    /// <param name='page'>
    /// Page
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelCommentDto> ApiV1ContentByContentIdCommentsByPageGetAsync(this ISdkClient operations, long contentId, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // contentId comes before page, matching the generated operation's parameter order.
        using (var _result = await operations.ApiV1ContentByContentIdCommentsByPageGetWithHttpMessagesAsync(contentId, page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Posts a comment for a piece of content
    /// </summary>
    /// <remarks>
    /// Posts a new comment and returns true or false for success
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique content id
    /// </param>
    /// <param name='commentBody'>
    /// Post body of the comment
    /// </param>
    public static BaseModel ApiV1ContentByContentIdCommentsPost(this ISdkClient operations, long contentId, string commentBody = default(string))
    {
        // commentBody defaults to null and is forwarded as null when omitted.
        return operations.ApiV1ContentByContentIdCommentsPostAsync(contentId, commentBody).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Posts a comment for a piece of content
    /// </summary>
    /// <remarks>
    /// Posts a new comment and returns true or false for success
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique content id
    /// </param>
    /// <param name='commentBody'>
    /// Post body of the comment
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ContentByContentIdCommentsPostAsync(this ISdkClient operations, long contentId, string commentBody = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // A null commentBody is passed on unchanged. Whether it is accepted is decided by the
        // called operation, not here.
        using (var _result = await operations.ApiV1ContentByContentIdCommentsPostWithHttpMessagesAsync(contentId, commentBody, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows a log of all posted content
    /// </summary>
    /// <remarks>
    /// Returns a log of all content posted
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='days'>
    /// Number of days to undo content add
    /// </param>
    public static void ApiV1ContentLogGet(this ISdkClient operations, int days)
    {
        // Returns nothing. This blocks only until the request finishes, and any response body is
        // discarded.
        operations.ApiV1ContentLogGetAsync(days).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows a log of all posted content
    /// </summary>
    /// <remarks>
    /// Returns a log of all content posted
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='days'>
    /// Number of days to undo content add
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task ApiV1ContentLogGetAsync(this ISdkClient operations, int days, CancellationToken cancellationToken = default(CancellationToken))
    {
        (await operations.ApiV1ContentLogGetWithHttpMessagesAsync(days, null, cancellationToken).ConfigureAwait(false)).Dispose();
    }

    /// <summary>
    /// Increments view count
    /// </summary>
    /// <remarks>
    /// Increments the view counter for the video
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    public static BaseModel ApiV1ContentByContentIdWatchedPost(this ISdkClient operations, long contentId)
    {
        // Blocks until the view-count post completes. Each call sends its own request, so calling
        // twice sends two.
        return operations.ApiV1ContentByContentIdWatchedPostAsync(contentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Increments view count
    /// </summary>
    /// <remarks>
    /// Increments the view counter for the video
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1ContentByContentIdWatchedPostAsync(this ISdkClient operations, long contentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Returns Body only. The wrapper is disposed on exit.
        using (var _result = await operations.ApiV1ContentByContentIdWatchedPostWithHttpMessagesAsync(contentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Gets streaming video URL
    /// </summary>
    /// <remarks>
    /// Returns a streaming URL to play a particular video content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    public static SingleResultModelString ApiV1ContentByContentIdWatchPost(this ISdkClient operations, long contentId)
    {
        // Blocks until the streaming URL result is returned. It is a POST even though it only
        // returns data.
        return operations.ApiV1ContentByContentIdWatchPostAsync(contentId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Gets streaming video URL
    /// </summary>
    /// <remarks>
    /// Returns a streaming URL to play a particular video content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<SingleResultModelString> ApiV1ContentByContentIdWatchPostAsync(this ISdkClient operations, long contentId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The URL arrives inside a SingleResultModelString. Disposing the wrapper does not affect
        // that string.
        using (var _result = await operations.ApiV1ContentByContentIdWatchPostWithHttpMessagesAsync(contentId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows all custom content
    /// </summary>
    /// <remarks>
    /// Returns all custom content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static ListResultModelCustomContentDto ApiV1CustomContentGet(this ISdkClient operations)
    {
        // Blocking form with no arguments besides the client.
        return operations.ApiV1CustomContentGetAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows all custom content
    /// </summary>
    /// <remarks>
    /// Returns all custom content
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelCustomContentDto> ApiV1CustomContentGetAsync(this ISdkClient operations, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only custom headers (null) and the token are forwarded, because the operation takes no
        // other input.
        using (var _result = await operations.ApiV1CustomContentGetWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows trending videos across the entire platform
    /// </summary>
    /// <remarks>
    /// Shows all trending videos based on the most disussed for the past x hours
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='days'>
    /// Number of days to go back looking for trending content
    /// </param>
    public static ListResultModelFeedItemDto ApiV1FeedTrendingGet(this ISdkClient operations, int page, int days)
    {
        // Blocks on the trending feed. page and days are both required ints and are always sent.
        return operations.ApiV1FeedTrendingGetAsync(page, days).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows trending videos across the entire platform
    /// </summary>
    /// <remarks>
    /// Shows all trending videos based on the most disussed for the past x hours
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='days'>
    /// Number of days to go back looking for trending content
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelFeedItemDto> ApiV1FeedTrendingGetAsync(this ISdkClient operations, int page, int days, CancellationToken cancellationToken = default(CancellationToken))
    {
        // page is passed before days. Both are ints, so swapping them would still compile.
        using (var _result = await operations.ApiV1FeedTrendingGetWithHttpMessagesAsync(page, days, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows the personalized feed for the logged in user
    /// </summary>
    /// <remarks>
    /// Returns the feed based on the logged in user's personalized feed
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelFeedItemDto ApiV1FeedMyfeedGet(this ISdkClient operations, int page)
    {
        // Blocking personal-feed query for the given page.
        return operations.ApiV1FeedMyfeedGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows the personalized feed for the logged in user
    /// </summary>
    /// <remarks>
    /// Returns the feed based on the logged in user's personalized feed
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelFeedItemDto> ApiV1FeedMyfeedGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response is disposed after Body is read. No custom headers are added.
        using (var _result = await operations.ApiV1FeedMyfeedGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows tailored feed for a particular channel or tag
    /// </summary>
    /// <remarks>
    /// Returns the feed based on the fetured existance of a tag, channel or both.
    /// If cIds is NULL tIds should be populated if tIds is NULL cIds needs a value
    /// to proceed.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='tIds'>
    /// Subset of tags to add as a feature filter to the content query
    /// </param>
    /// <param name='cIds'>
    /// Subset of channels to add as a feature filter to the content query
    /// </param>
    public static ListResultModelFeedItemDto ApiV1FeedGuestfeedGet(this ISdkClient operations, int page, System.Collections.Generic.IList<long?> tIds = default(System.Collections.Generic.IList<long?>), System.Collections.Generic.IList<int?> cIds = default(System.Collections.Generic.IList<int?>))
    {
        // Blocks until the guest feed arrives. Any exception from the async call surfaces here
        // directly rather than wrapped in an AggregateException, because GetAwaiter().GetResult()
        // is used instead of .Result.
        return operations.ApiV1FeedGuestfeedGetAsync(page, tIds, cIds).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows tailored feed for a particular channel or tag
    /// </summary>
    /// <remarks>
    /// Returns the feed based on the fetured existance of a tag, channel or both.
    /// If cIds is NULL tIds should be populated if tIds is NULL cIds needs a value
    /// to proceed.
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='tIds'>
    /// Subset of tags to add as a feature filter to the content query
    /// </param>
    /// <param name='cIds'>
    /// Subset of channels to add as a feature filter to the content query
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelFeedItemDto> ApiV1FeedGuestfeedGetAsync(this ISdkClient operations, int page, System.Collections.Generic.IList<long?> tIds = default(System.Collections.Generic.IList<long?>), System.Collections.Generic.IList<int?> cIds = default(System.Collections.Generic.IList<int?>), CancellationToken cancellationToken = default(CancellationToken))
    {
        // Both filter lists are passed through unchanged, so null, empty, or both missing all
        // reach the service as given. The remarks ask for at least one to be populated, but
        // nothing here checks that. Tag ids are long? while channel ids are int?, so a channel id
        // above int.MaxValue cannot be expressed through this overload.
        using (var _result = await operations.ApiV1FeedGuestfeedGetWithHttpMessagesAsync(page, tIds, cIds, null, cancellationToken).ConfigureAwait(false))
        {
            // Body is read before the wrapper is disposed.
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows Live videos of the last x days
    /// </summary>
    /// <remarks>
    /// Shows all live videos based on the viewer count for the past x days
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='days'>
    /// Number of days to go back looking for live content
    /// </param>
    public static ListResultModelContentDto ApiV1FeedLiveGet(this ISdkClient operations, int page, int days)
    {
        // Blocks on the live feed for the given page and day window.
        return operations.ApiV1FeedLiveGetAsync(page, days).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows Live videos of the last x days
    /// </summary>
    /// <remarks>
    /// Shows all live videos based on the viewer count for the past x days
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='days'>
    /// Number of days to go back looking for live content
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelContentDto> ApiV1FeedLiveGetAsync(this ISdkClient operations, int page, int days, CancellationToken cancellationToken = default(CancellationToken))
    {
        // page precedes days, as in the trending call. Keep the two in the same order.
        using (var _result = await operations.ApiV1FeedLiveGetWithHttpMessagesAsync(page, days, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Gets media image
    /// </summary>
    /// <remarks>
    /// Returns byte stream
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='mediaId'>
    /// Media id
    /// </param>
    public static void MediaByMediaIdGet(this ISdkClient operations, long mediaId)
    {
        // The returned byte stream is not exposed. The response is disposed as soon as the request
        // finishes.
        operations.MediaByMediaIdGetAsync(mediaId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Gets media image
    /// </summary>
    /// <remarks>
    /// Returns byte stream
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='mediaId'>
    /// Media id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task MediaByMediaIdGetAsync(this ISdkClient operations, long mediaId, CancellationToken cancellationToken = default(CancellationToken))
    {
        (await operations.MediaByMediaIdGetWithHttpMessagesAsync(mediaId, null, cancellationToken).ConfigureAwait(false)).Dispose();
    }

    /// <summary>
    /// Shows a logged in publisher's content
    /// </summary>
    /// <remarks>
    /// Returns the videos for the logged in user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelContentDto ApiV1PublisherVideosByPageGet(this ISdkClient operations, int page)
    {
        // Blocking query for the current user's videos.
        return operations.ApiV1PublisherVideosByPageGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows a logged in publisher's content
    /// </summary>
    /// <remarks>
    /// Returns the videos for the logged in user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelContentDto> ApiV1PublisherVideosByPageGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Pass-through. The wrapper is disposed once Body has been read.
        using (var _result = await operations.ApiV1PublisherVideosByPageGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Posts content to the server
    /// </summary>
    /// <remarks>
    /// Posts to the server content gathered outside of the system
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='title'>
    /// Title
    /// </param>
    /// <param name='convoStarter'>
    /// Content description
    /// </param>
    /// <param name='tags'>
    /// List of tags
    /// </param>
    public static BaseModel ApiV1PublisherVideosByContentIdPost(this ISdkClient operations, long contentId, string title = default(string), string convoStarter = default(string), System.Collections.Generic.IList<string> tags = default(System.Collections.Generic.IList<string>))
    {
        // title, convoStarter and tags all default to null and are forwarded as null when omitted.
        return operations.ApiV1PublisherVideosByContentIdPostAsync(contentId, title, convoStarter, tags).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Posts content to the server
    /// </summary>
    /// <remarks>
    /// Posts to the server content gathered outside of the system
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='contentId'>
    /// Unique Content Id
    /// </param>
    /// <param name='title'>
    /// Title
    /// </param>
    /// <param name='convoStarter'>
    /// Content description
    /// </param>
    /// <param name='tags'>
    /// List of tags
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1PublisherVideosByContentIdPostAsync(this ISdkClient operations, long contentId, string title = default(string), string convoStarter = default(string), System.Collections.Generic.IList<string> tags = default(System.Collections.Generic.IList<string>), CancellationToken cancellationToken = default(CancellationToken))
    {
        // The optional values go in the order title, convoStarter, tags. title and convoStarter
        // are both strings, so a swap would still compile.
        using (var _result = await operations.ApiV1PublisherVideosByContentIdPostWithHttpMessagesAsync(contentId, title, convoStarter, tags, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows all the tags on the platform
    /// </summary>
    /// <remarks>
    /// Shows all the tags that are currently being tracked by the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelTagDto ApiV1TagGet(this ISdkClient operations, int page)
    {
        // Blocks on one page of tags.
        return operations.ApiV1TagGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows all the tags on the platform
    /// </summary>
    /// <remarks>
    /// Shows all the tags that are currently being tracked by the platform
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelTagDto> ApiV1TagGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only Body leaves the using block.
        using (var _result = await operations.ApiV1TagGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows all the tags that the logged in user follows
    /// </summary>
    /// <remarks>
    /// Shows all the tags that the logged in user selected to follow
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelTagDto ApiV1TagSelectedGet(this ISdkClient operations, int page)
    {
        // Blocking query for the tags the current user follows.
        return operations.ApiV1TagSelectedGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows all the tags that the logged in user follows
    /// </summary>
    /// <remarks>
    /// Shows all the tags that the logged in user selected to follow
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelTagDto> ApiV1TagSelectedGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response is disposed after Body is read.
        using (var _result = await operations.ApiV1TagSelectedGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows data about the logged in user
    /// </summary>
    /// <remarks>
    /// Returns a object containing data about the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    public static SingleResultModelUserProfileDto ApiV1UserProfileGet(this ISdkClient operations)
    {
        // Blocking profile fetch with no parameters.
        return operations.ApiV1UserProfileGetAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows data about the logged in user
    /// </summary>
    /// <remarks>
    /// Returns a object containing data about the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<SingleResultModelUserProfileDto> ApiV1UserProfileGetAsync(this ISdkClient operations, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Passes only the null headers and the token. The wrapper is disposed on exit.
        using (var _result = await operations.ApiV1UserProfileGetWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Edits logged in user user details
    /// </summary>
    /// <remarks>
    /// Allows a user to change his details
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='name'>
    /// Full name
    /// </param>
    /// <param name='username'>
    /// Unique username
    /// </param>
    /// <param name='email'>
    /// The email address to send reminders to
    /// </param>
    public static BaseModel ApiV1UserProfilePost(this ISdkClient operations, string name = default(string), string username = default(string), string email = default(string))
    {
        // Each field defaults to null and is forwarded as null when not supplied.
        return operations.ApiV1UserProfilePostAsync(name, username, email).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Edits logged in user user details
    /// </summary>
    /// <remarks>
    /// Allows a user to change his details
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='name'>
    /// Full name
    /// </param>
    /// <param name='username'>
    /// Unique username
    /// </param>
    /// <param name='email'>
    /// The email address to send reminders to
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserProfilePostAsync(this ISdkClient operations, string name = default(string), string username = default(string), string email = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // name, username and email are passed in that order. All three are strings, so a swap
        // would still compile.
        using (var _result = await operations.ApiV1UserProfilePostWithHttpMessagesAsync(name, username, email, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Uploads a new profile pic: 512x512
    /// </summary>
    /// <remarks>
    /// Uploads a new profile pic: 512x512
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='profilePic'>
    /// Square image to represent the user
    /// </param>
    public static BaseModel ApiV1UserProfilePicPost(this ISdkClient operations, System.IO.Stream profilePic)
    {
        // Blocks on the upload. The caller's stream stays open afterwards and must be closed by
        // the caller.
        return operations.ApiV1UserProfilePicPostAsync(profilePic).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Uploads a new profile pic: 512x512
    /// </summary>
    /// <remarks>
    /// Uploads a new profile pic: 512x512
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='profilePic'>
    /// Square image to represent the user
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserProfilePicPostAsync(this ISdkClient operations, System.IO.Stream profilePic, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The stream is only handed on. This method neither disposes nor rewinds it, so the caller
        // still owns it. Its position should be where the upload is meant to start.
        using (var _result = await operations.ApiV1UserProfilePicPostWithHttpMessagesAsync(profilePic, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Adds or Removes Channels for this user profile
    /// </summary>
    /// <remarks>
    /// Allows a user to follow/unfollow a channel or a list of channels
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channels'>
    /// The channels to follow/unfollow
    /// </param>
    public static BaseModel ApiV1UserProfileChannelsPost(this ISdkClient operations, System.Collections.Generic.IList<long?> channels = default(System.Collections.Generic.IList<long?>))
    {
        // channels defaults to null and is forwarded unchanged, including when null or empty.
        return operations.ApiV1UserProfileChannelsPostAsync(channels).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Adds or Removes Channels for this user profile
    /// </summary>
    /// <remarks>
    /// Allows a user to follow/unfollow a channel or a list of channels
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='channels'>
    /// The channels to follow/unfollow
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserProfileChannelsPostAsync(this ISdkClient operations, System.Collections.Generic.IList<long?> channels = default(System.Collections.Generic.IList<long?>), CancellationToken cancellationToken = default(CancellationToken))
    {
        // The list is passed by reference. This method neither copies nor changes it.
        using (var _result = await operations.ApiV1UserProfileChannelsPostWithHttpMessagesAsync(channels, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Saves tags for a given user
    /// </summary>
    /// <remarks>
    /// Saves a list of tags to for a given user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='tags'>
    /// Subset of tags to add as a feature filter to the content query
    /// </param>
    public static BaseModel ApiV1UserProfileTagsPost(this ISdkClient operations, System.Collections.Generic.IList<long?> tags = default(System.Collections.Generic.IList<long?>))
    {
        // tags defaults to null and is forwarded unchanged.
        return operations.ApiV1UserProfileTagsPostAsync(tags).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Saves tags for a given user
    /// </summary>
    /// <remarks>
    /// Saves a list of tags to for a given user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='tags'>
    /// Subset of tags to add as a feature filter to the content query
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserProfileTagsPostAsync(this ISdkClient operations, System.Collections.Generic.IList<long?> tags = default(System.Collections.Generic.IList<long?>), CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only Body is returned. The wrapper is disposed.
        using (var _result = await operations.ApiV1UserProfileTagsPostWithHttpMessagesAsync(tags, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Shows all the notifications for the logged in user
    /// </summary>
    /// <remarks>
    /// Displays the notifications for the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    public static ListResultModelNotificationDto ApiV1UserNotificationsGet(this ISdkClient operations, int page)
    {
        // Blocking notifications query for the given page.
        return operations.ApiV1UserNotificationsGetAsync(page).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Shows all the notifications for the logged in user
    /// </summary>
    /// <remarks>
    /// Displays the notifications for the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='page'>
    /// Page number
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<ListResultModelNotificationDto> ApiV1UserNotificationsGetAsync(this ISdkClient operations, int page, CancellationToken cancellationToken = default(CancellationToken))
    {
        // The response is disposed after Body is read.
        using (var _result = await operations.ApiV1UserNotificationsGetWithHttpMessagesAsync(page, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Marks as read a notification
    /// </summary>
    /// <remarks>
    /// Receive a notification Id and mark as read
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='notificationId'>
    /// Unique notification Id
    /// </param>
    public static BaseModel ApiV1UserNotificationByNotificationIdPost(this ISdkClient operations, long notificationId)
    {
        // Blocks until the notification is marked as read.
        return operations.ApiV1UserNotificationByNotificationIdPostAsync(notificationId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Marks as read a notification
    /// </summary>
    /// <remarks>
    /// Receive a notification Id and mark as read
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='notificationId'>
    /// Unique notification Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserNotificationByNotificationIdPostAsync(this ISdkClient operations, long notificationId, CancellationToken cancellationToken = default(CancellationToken))
    {
        // Pass-through with no custom headers.
        using (var _result = await operations.ApiV1UserNotificationByNotificationIdPostWithHttpMessagesAsync(notificationId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Logout command
    /// </summary>
    /// <remarks>
    /// Allow a user to end their session
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='reason'>
    /// Reason for log-out
    /// </param>
    public static BaseModel ApiV1UserClosePost(this ISdkClient operations, string reason = default(string))
    {
        // reason is optional and is forwarded as null when omitted.
        return operations.ApiV1UserClosePostAsync(reason).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Logout command
    /// </summary>
    /// <remarks>
    /// Allow a user to end their session
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='reason'>
    /// Reason for log-out
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserClosePostAsync(this ISdkClient operations, string reason = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // Body is returned after the response is disposed. The session state itself is whatever
        // the service records.
        using (var _result = await operations.ApiV1UserClosePostWithHttpMessagesAsync(reason, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Upgrade a user
    /// </summary>
    /// <remarks>
    /// Receive a paystack reference and upgrade the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='amountPaid'>
    /// Amount for which the user upgraded
    /// </param>
    /// <param name='subName'>
    /// Name of subscription plan
    /// </param>
    /// <param name='subPeriod'>
    /// Period of subscription plan
    /// </param>
    /// <param name='paymentReference'>
    /// Payment reference key for verification
    /// </param>
    public static BaseModel ApiV1UserUpgradePost(this ISdkClient operations, double amountPaid, string subPeriod, string subName = default(string), string paymentReference = default(string))
    {
        // subPeriod has no default and so must be supplied. subName and paymentReference may be
        // left null and are forwarded as null. amountPaid is a double, so a value such as 0.1 is
        // carried as its nearest binary approximation.
        return operations.ApiV1UserUpgradePostAsync(amountPaid, subPeriod, subName, paymentReference).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Upgrade a user
    /// </summary>
    /// <remarks>
    /// Receive a paystack reference and upgrade the user
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='amountPaid'>
    /// Amount for which the user upgraded
    /// </param>
    /// <param name='subName'>
    /// Name of subscription plan
    /// </param>
    /// <param name='subPeriod'>
    /// Period of subscription plan
    /// </param>
    /// <param name='paymentReference'>
    /// Payment reference key for verification
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserUpgradePostAsync(this ISdkClient operations, double amountPaid, string subPeriod, string subName = default(string), string paymentReference = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // Arguments go positionally in the order amountPaid, subPeriod, subName, paymentReference.
        // subPeriod comes before subName because it is the only required string. Keep this order
        // in step with the WithHttpMessages signature, since swapping the two strings would still
        // compile.
        using (var _result = await operations.ApiV1UserUpgradePostWithHttpMessagesAsync(amountPaid, subPeriod, subName, paymentReference, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// change password for a user
    /// </summary>
    /// <remarks>
    /// accepts the original password and a new password to change it
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='oldPassword'>
    /// the existing password that wants to be changed
    /// </param>
    /// <param name='newPassword'>
    /// New password for user
    /// </param>
    public static BaseModel ApiV1UserPasswordPost(this ISdkClient operations, string oldPassword = default(string), string newPassword = default(string))
    {
        // Both passwords default to null and are forwarded as given. No check is made here that
        // they differ.
        return operations.ApiV1UserPasswordPostAsync(oldPassword, newPassword).GetAwaiter().GetResult();
    }

    /// <summary>
    /// change password for a user
    /// </summary>
    /// <remarks>
    /// accepts the original password and a new password to change it
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='oldPassword'>
    /// the existing password that wants to be changed
    /// </param>
    /// <param name='newPassword'>
    /// New password for user
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserPasswordPostAsync(this ISdkClient operations, string oldPassword = default(string), string newPassword = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // oldPassword must come before newPassword. Both are strings, so a swap would still
        // compile.
        using (var _result = await operations.ApiV1UserPasswordPostWithHttpMessagesAsync(oldPassword, newPassword, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

    /// <summary>
    /// Updates the logged in user with a pushId
    /// </summary>
    /// <remarks>
    /// Returns success
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='pushId'>
    /// Unique push Id
    /// </param>
    public static BaseModel ApiV1UserPushPost(this ISdkClient operations, string pushId = default(string))
    {
        // pushId defaults to null and is forwarded unchanged.
        return operations.ApiV1UserPushPostAsync(pushId).GetAwaiter().GetResult();
    }

    /// <summary>
    /// Updates the logged in user with a pushId
    /// </summary>
    /// <remarks>
    /// Returns success
    /// </remarks>
    /// <param name='operations'>
    /// The operations group for this extension method.
    /// </param>
    /// <param name='pushId'>
    /// Unique push Id
    /// </param>
    /// <param name='cancellationToken'>
    /// The cancellation token.
    /// </param>
    public static async System.Threading.Tasks.Task<BaseModel> ApiV1UserPushPostAsync(this ISdkClient operations, string pushId = default(string), CancellationToken cancellationToken = default(CancellationToken))
    {
        // Only Body is returned. The HTTP response is disposed on exit.
        using (var _result = await operations.ApiV1UserPushPostWithHttpMessagesAsync(pushId, null, cancellationToken).ConfigureAwait(false))
        {
            return _result.Body;
        }
    }

}
}
