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
    public class ListResultModelContentDto
    {
        /// <summary>
        /// Initializes a new instance of the ListResultModelContentDto class.
        /// </summary>
        public ListResultModelContentDto()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the ListResultModelContentDto class.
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
        public ListResultModelContentDto(IList<ContentDto> items = default(IList<ContentDto>), int? page = default(int?), int? perPage = default(int?), int? totalPages = default(int?), int? totalItems = default(int?), IList<string> errors = default(IList<string>), bool? success = default(bool?), string successMessage = default(string))
        {
            // The item and error lists are stored by reference, without copying, and either may be
            // null.
            Items = items;
            // The paging values are stored exactly as given. Nothing here keeps Page within
            // TotalPages, or checks it against the item count.
            Page = page;
            PerPage = perPage;
            TotalPages = totalPages;
            TotalItems = totalItems;
            Errors = errors;
            // Success can only be set by this constructor or by JSON deserialization, which still
            // fills the private setter because of the JsonProperty attribute.
            Success = success;
            SuccessMessage = successMessage;
        }
    
        /// <summary>
        /// Gets or sets list of results
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public IList<ContentDto> Items {get; set; }
    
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
