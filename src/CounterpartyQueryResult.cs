/*
 * One page from GetCounterpartiesAsync or GetCounterpartiesQueryAsync. NextPageCursor fits their
 * startAfterCursor argument, and both members stay null when missing from the response.
 */
namespace ValvaVel
{

    public class CounterpartyQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("counterparties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Counterparty>? Counterparties { get; set; }

        [Newtonsoft.Json.JsonProperty("nextPageCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NextPageCursor { get; set; }
    }

}
