using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Represents an entity containing information about a content
    /// </summary>
    public class ContentDto
    {
        /// <summary>
        /// Initializes a new instance of the ContentDto class.
        /// </summary>
        public ContentDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the ContentDto class.
        /// </summary>
        /// <param name="contentName">the name of the content</param>
        /// <param name="contentId">the id of the content</param>
        /// <param name="channelId">the internal identifier of the channel to
        /// which this content belongs</param>
        /// <param name="channelName">the channel to which the content belongs
        /// to</param>
        /// <param name="channelDescription">the description of the channel to
        /// which the content belongs</param>
        /// <param name="conversationStarter">conversation starter linked to the
        /// content</param>
        /// <param name="isFollowing">indicates whether the logged in user is
        /// following the channel to which the content belongs to or
        /// not</param>
        /// <param name="commentCount">the number of comments on the
        /// content</param>
        /// <param name="likes">the number of likes</param>
        /// <param name="dislikes">the number of dislikes</param>
        /// <param name="dateAdded">the date that the content was added</param>
        /// <param name="thumbnailUrl">the url of the thumb</param>
        /// <param name="publisherThumbnailUrl">url of the thumb of the publisher
        /// to whom this content belongs to</param>
        /// <param name="publisherName">the name of the publisher to whom the
        /// content belongs</param>
        /// <param name="isFeatured">is this content currently in the featured
        /// list</param>
        /// <param name="hasLiked">indicates whether the logged in user has liked
        /// this item or not</param>
        /// <param name="hasDisliked">indicates whether the logged in user has
        /// disliked this item or not</param>
        /// <param name="posterUrl">url of the poster</param>
        /// <param name="hasProfanity">whether this content label has been flagged
        /// as having profanity</param>
        /// <param name="tags">the tags that have been associated with this
        /// content</param>
        /// <param name="isLive">whether the content is live or not</param>
        /// <param name="onAir">whether a live stream is currently active for
        /// this content</param>
        /// <param name="liveStartDate">when a live streaming session started for
        /// this content</param>
        /// <param name="duration">duration of the content</param>
        public ContentDto(string contentName = default(string), long? contentId = default(long?), long? channelId = default(long?), string channelName = default(string), string channelDescription = default(string), string conversationStarter = default(string), bool? isFollowing = default(bool?), int? commentCount = default(int?), int? likes = default(int?), int? dislikes = default(int?), System.DateTime? dateAdded = default(System.DateTime?), string thumbnailUrl = default(string), string publisherThumbnailUrl = default(string), string publisherName = default(string), bool? isFeatured = default(bool?), bool? hasLiked = default(bool?), bool? hasDisliked = default(bool?), string posterUrl = default(string), bool? hasProfanity = default(bool?), IList<TagDto> tags = default(IList<TagDto>), bool? isLive = default(bool?), bool? onAir = default(bool?), System.DateTime? liveStartDate = default(System.DateTime?), int? duration = default(int?))
        {
            // Every argument is stored exactly as passed, with no validation, defaulting or range
            // check. Any field left out stays null, and the serializer can then tell "not
            // supplied" apart from false or zero.
            ContentName = contentName;
            // ContentId and ChannelId are nullable longs, so an absent id stays null rather than
            // becoming 0. A caller cannot mistake a missing id for a real id of zero.
            ContentId = contentId;
            ChannelId = channelId;
            ChannelName = channelName;
            ChannelDescription = channelDescription;
            ConversationStarter = conversationStarter;
            IsFollowing = isFollowing;
            // The three counters are nullable ints. Null means the count was not sent, which is
            // not the same as a count of zero.
            CommentCount = commentCount;
            Likes = likes;
            Dislikes = dislikes;
            // DateAdded is a nullable DateTime. Its kind and offset come from whatever the JSON
            // date text carries, because nothing here converts it.
            DateAdded = dateAdded;
            ThumbnailUrl = thumbnailUrl;
            PublisherThumbnailUrl = publisherThumbnailUrl;
            PublisherName = publisherName;
            IsFeatured = isFeatured;
            // HasLiked and HasDisliked are set independently. Nothing in this class stops both
            // from being true at the same time.
            HasLiked = hasLiked;
            HasDisliked = hasDisliked;
            PosterUrl = posterUrl;
            HasProfanity = hasProfanity;
            // The tag list is stored as the same reference the caller passed. Later changes to
            // that list show through this object, and a null list stays null.
            Tags = tags;
            // IsLive, OnAir and LiveStartDate are stored independently. No rule here ties OnAir or
            // LiveStartDate to IsLive being true.
            IsLive = isLive;
            OnAir = onAir;
            LiveStartDate = liveStartDate;
            // Duration is a plain nullable int. This class sets no unit or range for it.
            Duration = duration;
        }
    
        /// <summary>
        /// Gets or sets the name of the content
        /// </summary>
        [JsonProperty(PropertyName = "contentName")]
        public string ContentName {get; set; }
    
        /// <summary>
        /// Gets or sets the id of the content
        /// </summary>
        [JsonProperty(PropertyName = "contentId")]
        public long? ContentId {get; set; }
    
        /// <summary>
        /// Gets or sets the internal identifier of the channel to which this
        /// content belongs
        /// </summary>
        [JsonProperty(PropertyName = "channelId")]
        public long? ChannelId {get; set; }
    
        /// <summary>
        /// Gets or sets the channel to which the content belongs to
        /// </summary>
        [JsonProperty(PropertyName = "channelName")]
        public string ChannelName {get; set; }
    
        /// <summary>
        /// Gets or sets the description of the channel to which the content
        /// belongs
        /// </summary>
        [JsonProperty(PropertyName = "channelDescription")]
        public string ChannelDescription {get; set; }
    
        /// <summary>
        /// Gets or sets conversation starter linked to the content
        /// </summary>
        [JsonProperty(PropertyName = "conversationStarter")]
        public string ConversationStarter {get; set; }
    
        /// <summary>
        /// Gets or sets indicates whether the logged in user is following the
        /// channel to which the content belongs to or not
        /// </summary>
        [JsonProperty(PropertyName = "isFollowing")]
        public bool? IsFollowing {get; set; }
    
        /// <summary>
        /// Gets or sets the number of comments on the content
        /// </summary>
        [JsonProperty(PropertyName = "commentCount")]
        public int? CommentCount {get; set; }
    
        /// <summary>
        /// Gets or sets the number of likes
        /// </summary>
        [JsonProperty(PropertyName = "likes")]
        public int? Likes {get; set; }
    
        /// <summary>
        /// Gets or sets the number of dislikes
        /// </summary>
        [JsonProperty(PropertyName = "dislikes")]
        public int? Dislikes {get; set; }
    
        /// <summary>
        /// Gets or sets the date that the content was added
        /// </summary>
        [JsonProperty(PropertyName = "dateAdded")]
        public System.DateTime? DateAdded {get; set; }
    
        /// <summary>
        /// Gets or sets the url of the thumb
        /// </summary>
        [JsonProperty(PropertyName = "thumbnailUrl")]
        public string ThumbnailUrl {get; set; }
    
        /// <summary>
        /// Gets or sets url of the thumb of the publisher to whom this content
        /// belongs to
        /// </summary>
        [JsonProperty(PropertyName = "publisherThumbnailUrl")]
        public string PublisherThumbnailUrl {get; set; }
    
        /// <summary>
        /// Gets or sets the name of the publisher to whom the content belongs
        /// </summary>
        [JsonProperty(PropertyName = "publisherName")]
        public string PublisherName {get; set; }
    
        /// <summary>
        /// Gets or sets is this content currently in the featured list
        /// </summary>
        [JsonProperty(PropertyName = "isFeatured")]
        public bool? IsFeatured {get; set; }
    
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
        /// Gets or sets url of the poster
        /// </summary>
        [JsonProperty(PropertyName = "posterUrl")]
        public string PosterUrl {get; set; }
    
        /// <summary>
        /// Gets or sets whether this content label has been flagged as having
        /// profanity
        /// </summary>
        [JsonProperty(PropertyName = "hasProfanity")]
        public bool? HasProfanity {get; set; }
    
        /// <summary>
        /// Gets or sets the tags that have been associated with this content
        /// </summary>
        [JsonProperty(PropertyName = "tags")]
        public IList<TagDto> Tags {get; set; }
    
        /// <summary>
        /// Gets or sets whether the content is live or not
        /// </summary>
        [JsonProperty(PropertyName = "isLive")]
        public bool? IsLive {get; set; }
    
        /// <summary>
        /// Gets or sets whether a live stream is currently active for this
        /// content
        /// </summary>
        [JsonProperty(PropertyName = "onAir")]
        public bool? OnAir {get; set; }
    
        /// <summary>
        /// Gets or sets when a live streaming session started for this content
        /// </summary>
        [JsonProperty(PropertyName = "liveStartDate")]
        public System.DateTime? LiveStartDate {get; set; }
    
        /// <summary>
        /// Gets or sets duration of the content
        /// </summary>
        [JsonProperty(PropertyName = "duration")]
        public int? Duration {get; set; }
    
    }
}
