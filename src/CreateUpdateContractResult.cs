/*
 * Shared answer of CreateContractAsync and UpdateContractAsync; the example reads ContractId from
 * it.
 */
namespace ValvaVel
{

    public class CreateUpdateContractResult 
    {
        [Newtonsoft.Json.JsonProperty("contractId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContractId { get; set; }
    }

}
