/*
 * Carries a partial contract update as JSON. The contractId key must be present under
 * Required.Always and, under DataAnnotations validation, must be at least 1. Every other member is
 * nullable and omitted from serialized JSON when null.
 */
namespace ValvaVel
{
    #nullable enable

    public class UpdateContractInput 
    {
        [Newtonsoft.Json.JsonProperty("contractId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int ContractId { get; set; }

        [Newtonsoft.Json.JsonProperty("contractTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ContractTitle { get; set; }

        [Newtonsoft.Json.JsonProperty("summary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Summary { get; set; }

        /// <summary>
        /// An int? is used here so that "no change" (null, key omitted) stays distinct from a real
        /// id.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("statusTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? StatusTypeId { get; set; }

        /// <summary>
        /// A null collection omits the key, while an empty collection is still written as an empty
        /// array.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("counterparties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<UpdateContractCounterpartyInput>? Counterparties { get; set; }
    }

}
