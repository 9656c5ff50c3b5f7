using System;
using Newtonsoft.Json;

namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Defines a user comment.
    /// </summary>
    public class CommentDto
    {
        /// <summary>
        /// Initializes a new instance of the CommentDto class.
        /// </summary>
        public CommentDto()
        {
        }
      
        /// <summary>
        /// Initializes a new instance of the CommentDto class.
        /// </summary>
        public CommentDto(long? commentId = default(long?), string userThumbUrl = default(string), string username = default(string), string commentBody = default(string), int? likes = default(int?), int? dislikes = default(int?), ContentDto parentContent = default(ContentDto), bool? hasLiked = default(bool?), bool? hasDisliked = default(bool?), System.DateTime? commentDate = default(System.DateTime?))
        {
            // Values are stored as given, with no check that they agree with one another.
            CommentId = commentId;
            UserThumbUrl = userThumbUrl;
            Username = username;
            CommentBody = commentBody;
            // Likes and Dislikes are separate counts the server reports. A null means the count is
            // missing, not zero.
            Likes = likes;
            Dislikes = dislikes;
            // May be null when the server sends no parent. Code reading its fields must check for
            // null first.
            ParentContent = parentContent;
            // HasLiked and HasDisliked describe the signed-in user, so they are only meaningful on
            // requests that sent a bearer token. Both are nullable and are never checked against
            // each other here.
            HasLiked = hasLiked;
            HasDisliked = hasDisliked;
            // Kept as Json.NET parses it; this class does no time-zone conversion.
            CommentDate = commentDate;
        }

        /// <summary>
        ///     Gets and sets Comment Id
        /// </summary>
        [JsonProperty(PropertyName = "commentId")]
        public long? CommentId { get; set; }

        /// <summary>
        ///     Gets or sets User profile photo
        /// </summary>
        [JsonProperty(PropertyName = "userThumbUrl")]
        public string UserThumbUrl { get; set; }

        /// <summary>
        ///     Gets or sets User name
        /// </summary>
        [JsonProperty(PropertyName = "username")]
        public string Username { get; set; }

        /// <summary>
        ///     Gets or sets Comment
        /// </summary>
        [JsonProperty(PropertyName = "commentBody")]
        public string CommentBody { get; set; }

        /// <summary>
        ///     Gets or sets The number of likes on this comment
        /// </summary>
        [JsonProperty(PropertyName = "likes")]
        public int? Likes { get; set; }

        /// <summary>
        ///     Gets or sets The number of dislikes on this comment
        /// </summary>
        [JsonProperty(PropertyName = "dislikes")]
        public int? Dislikes { get; set; }

        /// <summary>
        ///     Gets or sets the content this comment belongs to
        /// </summary>
        [JsonProperty(PropertyName = "parentContent")]
        public ContentDto ParentContent { get; set; }

        /// <summary>
        ///     Gets or sets Has the logged in user liked this content
        /// </summary>
        [JsonProperty(PropertyName = "hasLiked")]
        public bool? HasLiked { get; set; }

        /// <summary>
        ///     Gets or sets Has the logged in user disliked this content
        /// </summary>
        [JsonProperty(PropertyName = "hasDisliked")]
        public bool? HasDisliked { get; set; }

        /// <summary>
        ///     Gets or sets Comment Date
        /// </summary>
        [JsonProperty(PropertyName = "commentDate")]
        public DateTime? CommentDate { get; set; }
    }
}
