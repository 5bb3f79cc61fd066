/*
 * Answer to GetUserDefinedFieldsForContractsQueryAsync: a flat list of field values, each tagged
 * with its contract id; null if absent.
 */
namespace ValvaVel
{

    public class ContractUserDefinedFieldQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("contractUserDefinedFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractUserDefinedFieldValue>? ContractUserDefinedFields { get; set; }
    }

}
