using System.Linq;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Represents an entity from custom content
    /// </summary>
    public class CustomContentDto
    {
        /// <summary>
        /// Initializes a new instance of the CustomContentDto class.
        /// </summary>
        public CustomContentDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the CustomContentDto class.
        /// </summary>
        /// <param name="key">The key of the custom content</param>
        /// <param name="serializedValue">The serialized value of the custom
        /// content</param>
        public CustomContentDto(string key = default(string), string serializedValue = default(string))
        {
            // Key and SerializedValue are kept as opaque strings. SerializedValue is never parsed
            // here, so any decoding of the value is left to the caller.
            Key = key;
            SerializedValue = serializedValue;
        }
    
        /// <summary>
        /// Gets or sets the key of the custom content
        /// </summary>
        [JsonProperty(PropertyName = "key")]
        public string Key {get; set; }
    
        /// <summary>
        /// Gets or sets the serialized value of the custom content
        /// </summary>
        [JsonProperty(PropertyName = "serializedValue")]
        public string SerializedValue {get; set; }
    
    }
}
