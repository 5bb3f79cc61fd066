/*
 * One field id and value pair, used as an entry of GetContractFilter.CustomFilters.
 */
namespace ValvaVel
{
    #nullable enable

    public class ContractUserDefinedFieldInput 
    {
        /// <summary>
        /// Always written, as 0 when unset, because SendAsync only serializes and never checks the
        /// Range attribute.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("userDefinedFieldId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int UserDefinedFieldId { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Value { get; set; }
    }

}
