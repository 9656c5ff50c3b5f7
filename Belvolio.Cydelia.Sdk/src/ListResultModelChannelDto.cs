using System.Collections;
using System.Collections.Generic;
using Microsoft.Rest;
using Newtonsoft.Json;
using Belvolio.Cydelia.Sdk;
namespace Belvolio.Cydelia.Sdk.Models
{
    /// <summary>
    /// ListResultModel
    /// </summary>
    public class ListResultModelChannelDto
    {
        /// <summary>
        /// Initializes a new instance of the ListResultModelChannelDto class.
        /// </summary>
        public ListResultModelChannelDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the ListResultModelChannelDto class.
        /// </summary>
        /// <param name="items">Gets or sets list of results</param>
        /// <param name="page">Gets or sets current page</param>
        /// <param name="perPage">Gets or sets number of pages</param>
        /// <param name="totalPages">Gets or sets number of total</param>
        /// <param name="totalItems">Gets or sets number of total</param>
        /// <param name="errors">Gets or sets list of errors</param>
        /// <param name="success">Gets indicator that result is success
        /// response</param>
        /// <param name="successMessage">Gets or sets result success/failure
        /// message</param>
        public ListResultModelChannelDto(IList<ChannelDto> items = default(IList<ChannelDto>), int? page = default(int?), int? perPage = default(int?), int? totalPages = default(int?), int? totalItems = default(int?), IList<string> errors = default(IList<string>), bool? success = default(bool?), string successMessage = default(string))
        {
            // The item and error lists are stored by reference, without copying, and either may be
            // null.
            Items = items;
            // The paging values are stored exactly as given. Nothing here keeps Page within
            // TotalPages, or checks them against Items.Count or TotalItems.
            Page = page;
            PerPage = perPage;
            TotalPages = totalPages;
            TotalItems = totalItems;
            Errors = errors;
            // Success has a private setter, so outside code can only set it here or through JSON.
            // Newtonsoft.Json still fills it during deserialization because the property carries
            // JsonProperty.
            Success = success;
            SuccessMessage = successMessage;
        }
    
        /// <summary>
        /// Gets or sets list of results
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public IList<ChannelDto> Items {get; set; }
    
        /// <summary>
        /// Gets or sets current page
        /// </summary>
        [JsonProperty(PropertyName = "page")]
        public int? Page {get; set; }
    
        /// <summary>
        /// Gets or sets number of pages
        /// </summary>
        [JsonProperty(PropertyName = "perPage")]
        public int? PerPage {get; set; }
    
        /// <summary>
        /// Gets or sets number of total
        /// </summary>
        [JsonProperty(PropertyName = "totalPages")]
        public int? TotalPages {get; set; }
    
        /// <summary>
        /// Gets or sets number of total
        /// </summary>
        [JsonProperty(PropertyName = "totalItems")]
        public int? TotalItems {get; set; }
    
        /// <summary>
        /// Gets or sets list of errors
        /// </summary>
        [JsonProperty(PropertyName = "errors")]
        public IList<string> Errors {get; set; }
    
        /// <summary>
        /// Gets indicator that result is success response
        /// </summary>
        [JsonProperty(PropertyName = "success")]
        public bool? Success {get; private set; }
    
        /// <summary>
        /// Gets or sets result success/failure message
        /// </summary>
        [JsonProperty(PropertyName = "successMessage")]
        public string SuccessMessage {get; set; }
    }
}
