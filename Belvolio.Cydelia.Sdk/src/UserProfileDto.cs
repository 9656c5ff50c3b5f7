using Newtonsoft.Json;

namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Represents the signed-in user's profile
    /// </summary>
    public class UserProfileDto
    {
        /// <summary>
        /// Gets or sets the display name of the user
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name {get; set; }

        /// <summary>
        /// Gets or sets the user name
        /// </summary>
        [JsonProperty(PropertyName = "username")]
        public string Username {get; set; }

        /// <summary>
        /// Gets or sets the email address
        /// </summary>
        [JsonProperty(PropertyName = "email")]
        public string Email {get; set; }

        /// <summary>
        /// Gets or sets the url of the profile picture
        /// </summary>
        [JsonProperty(PropertyName = "profilePicUrl")]
        public string ProfilePicUrl {get; set; }

        /// <summary>
        /// Gets or sets the role of the user: subscriber, publisher or admin
        /// </summary>
        [JsonProperty(PropertyName = "userRole")]
        public string UserRole {get; set; }

        /// <summary>
        /// Gets or sets whether the user signed in with a social account
        /// </summary>
        [JsonProperty(PropertyName = "isSocialLogin")]
        public bool? IsSocialLogin {get; set; }
    }
}
