using System;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// represents a notification in the system. this can either be an old
    /// notification that represents data that was already seen or it can be
    /// a generated notification that represents new data that is being
    /// returned to the channels the user is following
    /// </summary>
    public class NotificationDto
    {
        /// <summary>
        /// Initializes a new instance of the NotificationDto class.
        /// </summary>
        public NotificationDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the NotificationDto class.
        /// </summary>
        /// <param name="notificationId">the notification id</param>
        /// <param name="notificationDate">date when the notification was
        /// generated</param>
        /// <param name="hasBeenSeen">flag to indicate whether the notification
        /// has been seen or not</param>
        /// <param name="notificationBody">notification body</param>
        /// <param name="contentId">id of content that the notification is
        /// refering to</param>
        /// <param name="contentThumbUrl">the new content thumb url
        /// referenced</param>
        public NotificationDto(long? notificationId = default(long?), System.DateTime? notificationDate = default(System.DateTime?), bool? hasBeenSeen = default(bool?), string notificationBody = default(string), long? contentId = default(long?), string contentThumbUrl = default(string))
        {
            // All values are stored exactly as given. NotificationId and ContentId are nullable,
            // so a missing id stays null instead of becoming 0.
            NotificationId = notificationId;
            NotificationDate = notificationDate;
            // HasBeenSeen is a nullable bool, so there are three states. Null means the flag was
            // not sent, which is different from false.
            HasBeenSeen = hasBeenSeen;
            NotificationBody = notificationBody;
            // ContentId and ContentThumbUrl are stored independently. This class never requires
            // both to be present, or both to be absent.
            ContentId = contentId;
            ContentThumbUrl = contentThumbUrl;
        }
    
        /// <summary>
        /// Gets or sets the notification id
        /// </summary>
        [JsonProperty(PropertyName = "notificationId")]
        public long? NotificationId {get; set; }
    
        /// <summary>
        /// Gets or sets date when the notification was generated
        /// </summary>
        [JsonProperty(PropertyName = "notificationDate")]
        public System.DateTime? NotificationDate {get; set; }
    
        /// <summary>
        /// Gets or sets flag to indicate whether the notification has been seen
        /// or not
        /// </summary>
        [JsonProperty(PropertyName = "hasBeenSeen")]
        public bool? HasBeenSeen {get; set; }
    
        /// <summary>
        /// Gets or sets notification body
        /// </summary>
        [JsonProperty(PropertyName = "notificationBody")]
        public string NotificationBody {get; set; }
    
        /// <summary>
        /// Gets or sets id of content that the notification is refering to
        /// </summary>
        [JsonProperty(PropertyName = "contentId")]
        public long? ContentId {get; set; }
    
        /// <summary>
        /// Gets or sets the new content thumb url referenced
        /// </summary>
        [JsonProperty(PropertyName = "contentThumbUrl")]
        public string ContentThumbUrl {get; set; }
    
    }
}
