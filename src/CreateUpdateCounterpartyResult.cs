/*
 * Shared answer of CreateCounterpartyAsync and UpdateCounterpartyAsync; the example passes its
 * CounterpartyId into the new contract.
 */
namespace ValvaVel
{

    public class CreateUpdateCounterpartyResult 
    {
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CounterpartyId { get; set; }
    }

}
