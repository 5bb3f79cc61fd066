/*
 * Body for GetCounterpartiesQueryAsync, the POST form of the counterparty listing, with the same
 * filters as GetCounterpartiesAsync's query string. All members are nullable with
 * NullValueHandling.Ignore, so unset filters are left out of the JSON and an empty instance
 * serializes as {}.
 */
namespace ValvaVel
{
    #nullable enable

    public class GetCounterpartyFilter 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Reference { get; set; }

        /// <summary>
        /// Serialized by Newtonsoft as an ISO 8601 string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("updatedAfterUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? UpdatedAfterUtc { get; set; }

        /// <summary>
        /// Left null, the key is omitted; true or false is written as a JSON boolean.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("includeInactive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncludeInactive { get; set; }

        [Newtonsoft.Json.JsonProperty("pageSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PageSize { get; set; }

        [Newtonsoft.Json.JsonProperty("startAfterCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StartAfterCursor { get; set; }
    }

}
