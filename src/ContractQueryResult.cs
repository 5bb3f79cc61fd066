/*
 * One page of contracts from GetContractsAsync or GetContractsQueryAsync. NextPageCursor fits
 * their startAfterCursor argument and is null when absent.
 */
namespace ValvaVel
{

    public class ContractQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("contracts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractDetail>? Contracts { get; set; }

        [Newtonsoft.Json.JsonProperty("nextPageCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NextPageCursor { get; set; }
    }

}
