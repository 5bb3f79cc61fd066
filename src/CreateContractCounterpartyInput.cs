/*
 * One counterparty entry in a new contract. The example fills only CounterpartyId, using the id
 * from CreateCounterpartyAsync, so the contacts key is left out of the JSON.
 */
namespace ValvaVel
{
    #nullable enable

    public class CreateContractCounterpartyInput 
    {
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("counterpartyContacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<UpdateCounterpartyRolesInput>? CounterpartyContacts { get; set; }
    }

}
