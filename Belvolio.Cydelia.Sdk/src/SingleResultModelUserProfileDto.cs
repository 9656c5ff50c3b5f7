using System.Collections;
using System.Collections.Generic;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// SingleResultModel
    /// </summary>
    public class SingleResultModelUserProfileDto
    {
        /// <summary>
        /// Initializes a new instance of the
        /// SingleResultModelUserProfileDto class.
        /// </summary>
        public SingleResultModelUserProfileDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the
        /// SingleResultModelUserProfileDto class.
        /// </summary>
        /// <param name="item">Gets or sets the result data</param>
        /// <param name="errors">Gets or sets list of errors</param>
        /// <param name="success">Gets information response result is
        /// success</param>
        /// <param name="successMessage">Gets or sets result success message</param>
        public SingleResultModelUserProfileDto(UserProfileDto item = default(UserProfileDto), IList<string> errors = default(IList<string>), bool? success = default(bool?), string successMessage = default(string))
        {
            // Item and the error list are stored by reference, without copying, and either may be
            // null.
            Item = item;
            Errors = errors;
            // Success can only be set by this constructor or by JSON deserialization, which still
            // fills the private setter because of the JsonProperty attribute.
            Success = success;
            SuccessMessage = successMessage;
        }
    
        /// <summary>
        /// Gets or sets the result data
        /// </summary>
        [JsonProperty(PropertyName = "item")]
        public UserProfileDto Item {get; set; }
    
        /// <summary>
        /// Gets or sets list of errors
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public IList<string> Errors {get; set; }
    
        /// <summary>
        /// Gets information response result is success
        /// </summary>
        [JsonProperty(PropertyName = "success")]
        public bool? Success {get; private set; }
    
        /// <summary>
        /// Gets or sets result success message
        /// </summary>
        [JsonProperty(PropertyName = "successMessage")]
        public string SuccessMessage {get; set; }
    }
}
