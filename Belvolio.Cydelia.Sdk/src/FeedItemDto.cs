using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Represents an entity containing information which is common for both
    /// articles and videos.
    /// </summary>
    public class FeedItemDto
    {
        /// <summary>
        /// Initializes a new instance of the FeedItemDto class.
        /// </summary>
        public FeedItemDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the FeedItemDto class.
        /// </summary>
        /// <param name="itemId">the item identifier. can be a video id or an
        /// article id. if this is an article then the ArticleDto extension
        /// should be populated</param>
        /// <param name="posterImageUrl">the url of the poster image of the video
        /// or the article</param>
        /// <param name="channelId">the identifier of the channel being displayed
        /// in the MyChannels page</param>
        /// <param name="channelName">the name of the channel</param>
        /// <param name="itemType">identifies whether the feed item is an article
        /// or a video</param>
        /// <param name="isFollowing">indicates whether the logged in user is
        /// following this channel or not</param>
        /// <param name="videoName">the name of the video or of the article</param>
        /// <param name="conversationStarter">conversation starter linked with a
        /// video or an article</param>
        /// <param name="videoCreatedOn">the date and time when the video or the
        /// article was created</param>
        /// <param name="likes">the nr of likes on this video or article</param>
        /// <param name="dislikes">the nr of dislikes on this video or
        /// article</param>
        /// <param name="tags">the tags that have been associated with this video
        /// or article (article returns null for tags)</param>
        /// <param name="videoThumbnailUrl">the url of the thumbnail of the video
        /// or an article</param>
        /// <param name="publisherThumbnail">the url of the publisher thumbnail
        /// image</param>
        /// <param name="publisherName">the name of the publisher</param>
        /// <param name="hasLiked">indicates whether the logged in user has liked
        /// this item or not</param>
        /// <param name="hasDisliked">indicates whether the logged in user has
        /// disliked this item or not</param>
        /// <param name="isLive">indicates whether the video is flagged as being
        /// live or not</param>
        /// <param name="onAir">indicates the live streaming session is live right
        /// now</param>
        /// <param name="isFeatured">whether the video or article is in featured
        /// queue or not</param>
        /// <param name="liveStartDateTime">the date and time when the
        /// video/article was created</param>
        /// <param name="channelDescription">the channel desc of the content
        /// (video/article)</param>
        /// <param name="followerCount">the follower count of the
        /// content(video/article)</param>
        public FeedItemDto(long? itemId = default(long?), string posterImageUrl = default(string), long? channelId = default(long?), string channelName = default(string), string itemType = default(string), bool? isFollowing = default(bool?), string videoName = default(string), string conversationStarter = default(string), System.DateTime? videoCreatedOn = default(System.DateTime?), int? likes = default(int?), int? dislikes = default(int?), IList<TagDto> tags = default(IList<TagDto>), string videoThumbnailUrl = default(string), string publisherThumbnail = default(string), string publisherName = default(string), bool? hasLiked = default(bool?), bool? hasDisliked = default(bool?), bool? isLive = default(bool?), bool? onAir = default(bool?), bool? isFeatured = default(bool?), System.DateTime? liveStartDateTime = default(System.DateTime?), string channelDescription = default(string), int? followerCount = default(int?))
        {
            // Every argument is stored as passed, with no checks. A field left out stays null, and
            // the serializer treats that as "not supplied".
            ItemId = itemId;
            PosterImageUrl = posterImageUrl;
            ChannelId = channelId;
            ChannelName = channelName;
            // ItemType is a free string with no fixed set of values here. Code that branches on it
            // must compare the text itself and must also handle null.
            ItemType = itemType;
            IsFollowing = isFollowing;
            VideoName = videoName;
            ConversationStarter = conversationStarter;
            // VideoCreatedOn is used for both videos and articles, even though its name and JSON
            // key mention only video.
            VideoCreatedOn = videoCreatedOn;
            Likes = likes;
            Dislikes = dislikes;
            // The tag list is stored by reference. It can be null, and for articles the service is
            // documented to send null tags, so readers must check for null before looping.
            Tags = tags;
            VideoThumbnailUrl = videoThumbnailUrl;
            // PublisherThumbnail maps to the JSON key "publisherThumbnail". This differs from the
            // "publisherThumbnailUrl" key used in ContentDto, so the two models cannot share a
            // mapping.
            PublisherThumbnail = publisherThumbnail;
            PublisherName = publisherName;
            HasLiked = hasLiked;
            HasDisliked = hasDisliked;
            IsLive = isLive;
            OnAir = onAir;
            IsFeatured = isFeatured;
            // LiveStartDateTime maps to the key "liveStartDateTime", while ContentDto uses
            // "liveStartDate" for its live start time.
            LiveStartDateTime = liveStartDateTime;
            ChannelDescription = channelDescription;
            // FollowerCount is a nullable int, so null means the count was not sent rather than
            // zero followers.
            FollowerCount = followerCount;
        }
    
        /// <summary>
        /// Gets or sets the item identifier. can be a video id or an article id.
        /// if this is an article then the ArticleDto extension should be
        /// populated
        /// </summary>
        [JsonProperty(PropertyName = "itemId")]
        public long? ItemId {get; set; }
    
        /// <summary>
        /// Gets or sets the url of the poster image of the video or the article
        /// </summary>
        [JsonProperty(PropertyName = "posterImageUrl")]
        public string PosterImageUrl {get; set; }
    
        /// <summary>
        /// Gets or sets the identifier of the channel being displayed in the
        /// MyChannels page
        /// </summary>
        [JsonProperty(PropertyName = "channelId")]
        public long? ChannelId {get; set; }
    
        /// <summary>
        /// Gets or sets the name of the channel
        /// </summary>
        [JsonProperty(PropertyName = "channelName")]
        public string ChannelName {get; set; }
    
        /// <summary>
        /// Gets or sets identifies whether the feed item is an article or a
        /// video
        /// </summary>
        [JsonProperty(PropertyName = "itemType")]
        public string ItemType {get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether the logged in user is following this
        /// channel or not
        /// </summary>
        [JsonProperty(PropertyName = "isFollowing")]
        public bool? IsFollowing {get; set; }
    
        /// <summary>
        /// Gets or sets the name of the video or of the article
        /// </summary>
        [JsonProperty(PropertyName = "videoName")]
        public string VideoName {get; set; }
    
        /// <summary>
        /// Gets or sets conversation starter linked with a video or an article
        /// </summary>
        [JsonProperty(PropertyName = "conversationStarter")]
        public string ConversationStarter {get; set; }
    
        /// <summary>
        /// Gets or sets the date and time when the video or the article was
        /// created
        /// </summary>
        [JsonProperty(PropertyName = "videoCreatedOn")]
        public System.DateTime? VideoCreatedOn {get; set; }
    
        /// <summary>
        /// Gets or sets the nr of likes on this video or article
        /// </summary>
        [JsonProperty(PropertyName = "likes")]
        public int? Likes {get; set; }
    
        /// <summary>
        /// Gets or sets the nr of dislikes on this video or article
        /// </summary>
        [JsonProperty(PropertyName = "dislikes")]
        public int? Dislikes {get; set; }
    
        /// <summary>
        /// Gets or sets the tags that have been associated with this video or
        /// article (article returns null for tags)
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        public IList<TagDto> Tags {get; set; }
    
        /// <summary>
        /// Gets or sets the url of the thumbnail of the video or an article
        /// </summary>
        [JsonProperty(PropertyName = "videoThumbnailUrl")]
        public string VideoThumbnailUrl {get; set; }
    
        /// <summary>
        /// Gets or sets the url of the publisher thumbnail image
        /// </summary>
        [JsonProperty(PropertyName = "publisherThumbnail")]
        public string PublisherThumbnail {get; set; }
    
        /// <summary>
        /// Gets or sets the name of the publisher
        /// </summary>
        [JsonProperty(PropertyName = "publisherName")]
        public string PublisherName {get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether the logged in user has liked this
        /// item or not
        /// </summary>
        [JsonProperty(PropertyName = "hasLiked")]
        public bool? HasLiked {get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether the logged in user has disliked this
        /// item or not
        /// </summary>
        [JsonProperty(PropertyName = "hasDisliked")]
        public bool? HasDisliked {get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether the video is flagged as being live or
        /// not
        /// </summary>
        [JsonProperty(PropertyName = "isLive")]
        public bool? IsLive {get; set; }
    
        /// <summary>
        /// Gets or sets indicates the live streaming session is live right now
        /// </summary>
        [JsonProperty(PropertyName = "onAir")]
        public bool? OnAir {get; set; }
    
        /// <summary>
        /// Gets or sets whether the video or article is in featured queue or
        /// not
        /// </summary>
        [JsonProperty(PropertyName = "isFeatured")]
        public bool? IsFeatured {get; set; }
    
        /// <summary>
        /// Gets or sets the date and time when the video/article was created
        /// </summary>
        [JsonProperty(PropertyName = "liveStartDateTime")]
        public System.DateTime? LiveStartDateTime {get; set; }
    
        /// <summary>
        /// Gets or sets the channel desc of the content (video/article)
        /// </summary>
        [JsonProperty(PropertyName = "channelDescription")]
        public string ChannelDescription {get; set; }
    
        /// <summary>
        /// Gets or sets the follower count of the content(video/article)
        /// </summary>
        [JsonProperty(PropertyName = "followerCount")]
        public int? FollowerCount {get; set; }
    
    }
}
