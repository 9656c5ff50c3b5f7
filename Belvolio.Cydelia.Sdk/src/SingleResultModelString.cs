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
    public class SingleResultModelString
    {
        /// <summary>
        /// Initializes a new instance of the SingleResultModelString class.
        /// </summary>
        public SingleResultModelString()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the SingleResultModelString class.
        /// </summary>
        /// <param name="item">Gets or sets the result data</param>
        /// <param name="errors">Gets or sets list of errors</param>
        /// <param name="success">Gets information response result is
        /// success</param>
        /// <param name="successMessage">Gets or sets result success message</param>
        public SingleResultModelString(string item = default(string), IList<string> errors = default(IList<string>), bool? success = default(bool?), string successMessage = default(string))
        {
            // Item is stored as given. A null Item and an empty Item are not treated differently
            // here.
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
        public string Item {get; set; }
    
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
