/*
 * Body for GetUserDefinedFieldsForContractsQueryAsync, naming contracts and, optionally, field
 * ids; a null UserDefinedFieldIds is omitted from the JSON.
 */
namespace ValvaVel
{
    #nullable enable

    public class GetContractUserDefinedFieldValues 
    {
        /// <summary>
        /// A null list makes Newtonsoft throw while serializing.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contractIds", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public System.Collections.Generic.ICollection<int> ContractIds { get; set; }

        [Newtonsoft.Json.JsonProperty("userDefinedFieldIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int>? UserDefinedFieldIds { get; set; }
    }

}
