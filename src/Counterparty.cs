/*
 * One counterparty as listed by GetCounterpartiesAsync or its query form, inside
 * CounterpartyQueryResult pages.
 */
namespace ValvaVel
{

    public class Counterparty 
    {
        /// <summary>
        /// The same kind of id that CreateContractCounterpartyInput and the contacts filter take; 0
        /// if absent from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Reference { get; set; }

        /// <summary>
        /// DisallowNull: a missing key leaves false, while an explicit null fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isActive", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Stays default(DateTimeOffset) when the key is missing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastModifiedUtc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastModifiedUtc { get; set; }
    }

}
