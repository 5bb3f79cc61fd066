/*
 * Body for GetContractsQueryAsync, posted as JSON to contracts/query. Every member is nullable
 * with NullValueHandling.Ignore, so only the filters that are set reach the request, and a fresh
 * instance serializes as {}. It carries the same filters as GetContractsAsync's query string, plus
 * CustomFilters, which that method cannot send.
 */
namespace ValvaVel
{
    #nullable enable

    public class GetContractFilter 
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }

        [Newtonsoft.Json.JsonProperty("relatedContractsForId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? RelatedContractsForId { get; set; }

        [Newtonsoft.Json.JsonProperty("contractTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ContractTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Title { get; set; }

        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("counterpartyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CounterpartyName { get; set; }

        /// <summary>
        /// Written as an ISO 8601 string under Newtonsoft's default settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("updatedAfterUtc", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? UpdatedAfterUtc { get; set; }

        /// <summary>
        /// Left null, no pageSize key is sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("pageSize", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PageSize { get; set; }

        /// <summary>
        /// Takes a NextPageCursor from an earlier ContractQueryResult; left null, the key is
        /// omitted.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("startAfterCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StartAfterCursor { get; set; }

        /// <summary>
        /// Each entry always writes its userDefinedFieldId, while a null Value drops that entry's
        /// value key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customFilters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractUserDefinedFieldInput>? CustomFilters { get; set; }
    }

}
