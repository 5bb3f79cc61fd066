/*
 * One contract date entry, sent in requests and also read back as ContractDetail.ContractDates.
 */
namespace ValvaVel
{
    #nullable enable

    public class CreateUpdateContractScheduleDateInput 
    {
        /// <summary>
        /// Required.Always: an entry read back without dateTypeId fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dateTypeId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int DateTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("advancedDateDetails", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public AdvancedDateDetailsInput? AdvancedDateDetails { get; set; }
    }

}
