/*
 * One counterparty attached to a contract inside ContractDetail; the example prints
 * CounterpartyName of the first entry after reading a contract back.
 */
namespace ValvaVel
{

    public class ContractCounterparty 
    {
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("counterpartyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CounterpartyName { get; set; }

        /// <summary>
        /// Typed with UpdateCounterpartyRolesInput, the same element type
        /// CreateContractCounterpartyInput sends, for the contact entries read back.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("counterpartyContacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<UpdateCounterpartyRolesInput>? CounterpartyContacts { get; set; }
    }

}
