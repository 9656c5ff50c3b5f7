using Newtonsoft.Json;
using System.Collections.Generic;

namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Contains base fields
    /// </summary>
    public class BaseModel
    {
        /// <summary>
        /// Initializes a new instance of the BaseModel class.
        /// </summary>
        public BaseModel()
        {
        }
      
        /// <summary>
        /// Initializes a new instance of the BaseModel class.
        /// </summary>
        public BaseModel(IList<string> errors = default(IList<string>), bool? success = default(bool?), string successMessage = default(string))
        {
            // All three are kept as given; null means the server sent no such field.
            Errors = errors;
            // Success has a private setter, so outside this constructor only deserialization can
            // fill it. Newtonsoft.Json does so because of the JsonProperty attribute.
            Success = success;
            SuccessMessage = successMessage;
        }

        /// <summary>
        ///     Gets or Sets Errors
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public IList<string> Errors { get; set; }

        /// <summary>
        ///     Gets or sets indicates if transaction was successful or not
        /// </summary>
        [JsonProperty(PropertyName = "success")]
        public bool? Success { get; private set; }
        
        /// <summary>
        ///     Gets or sets success message
        /// </summary>
        [JsonProperty(PropertyName = "successMessage")]
        public string SuccessMessage { get; set; }
    }
}
