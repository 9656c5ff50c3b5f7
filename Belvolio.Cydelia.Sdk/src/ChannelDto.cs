/*
 * Holds one channel as exchanged in JSON, with each property mapped by JsonProperty to a camelCase
 * name such as channelId or followerCount. Every field is nullable, so a value absent from the
 * payload stays null instead of becoming 0 or false. The parameterless constructor lets the
 * serializer create an instance and fill it through the setters, while the other one sets all six
 * at once with every argument optional.
 */
using Newtonsoft.Json;

namespace Belvolio.Cydelia.Sdk.Models
{
    public class ChannelDto
    {
        /// <summary>
        /// Initializes a new instance of the ChannelDto class.
        /// </summary>
        public ChannelDto()
        {
        }
      
        /// <summary>
        /// Initializes a new instance of the ChannelDto class.
        /// </summary>
        public ChannelDto(long? channelId = default(long?), string name = default(string), string backgroundImageUrl = default(string), string description = default(string), int? followerCount = default(int?), bool? hasSubChannels = default(bool?))
        {
            ChannelId = channelId;
            Name = name;
            BackgroundImageUrl = backgroundImageUrl;
            Description = description;
            FollowerCount = followerCount;
            HasSubChannels = hasSubChannels;
        }

        [JsonProperty(PropertyName = "channelId")]
        public long? ChannelId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "backgroundImageUrl")]
        public string BackgroundImageUrl { get; set; }

        [JsonProperty(PropertyName = "description")]
        public string Description { get; set; }

        [JsonProperty(PropertyName = "followerCount")]
        public int? FollowerCount { get; set; }

        [JsonProperty(PropertyName = "hasSubChannels")]
        public bool? HasSubChannels { get; set; }
    }
}
