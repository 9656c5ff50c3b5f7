using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// Represents an entity containing information about a tag
    /// </summary>
    public class TagDto
    {
        /// <summary>
        /// Initializes a new instance of the TagDto class.
        /// </summary>
        public TagDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the TagDto class.
        /// </summary>
        /// <param name="tagId">The id of the tag</param>
        /// <param name="name">The name of the tag</param>
        public TagDto(long? tagId = default(long?), string name = default(string))
        {
            // Both values are stored as given. TagId is nullable, so a missing id stays null, and
            // Name is not checked for being empty or repeated.
            TagId = tagId;
            Name = name;
        }
    
        /// <summary>
        /// Gets or sets the id of the tag
        /// </summary>
        [JsonProperty(PropertyName = "tagId")]
        public long? TagId {get; set; }
    
        /// <summary>
        /// Gets or sets the name of the tag
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name {get; set; }
    
    }
}
