/*
 * One field value of one contract, found in ContractDetail and in
 * ContractUserDefinedFieldQueryResult. Both ids are kept, so values for many contracts can share
 * one list.
 */
namespace ValvaVel
{

    public class ContractUserDefinedFieldValue 
    {
        [Newtonsoft.Json.JsonProperty("contractId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContractId { get; set; }

        [Newtonsoft.Json.JsonProperty("userDefinedFieldId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int UserDefinedFieldId { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Value { get; set; }
    }

}
