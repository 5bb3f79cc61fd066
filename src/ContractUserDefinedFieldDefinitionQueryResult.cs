/*
 * One page of contract field definitions from GetContractConfigurationUserDefinedFieldsAsync, the
 * only paged configuration call. NextPageCursor fits its startAfterCursor argument.
 */
namespace ValvaVel
{

    public class ContractUserDefinedFieldDefinitionQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("userDefinedFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractUserDefinedFieldDefinition>? UserDefinedFields { get; set; }

        [Newtonsoft.Json.JsonProperty("nextPageCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NextPageCursor { get; set; }
    }

}
