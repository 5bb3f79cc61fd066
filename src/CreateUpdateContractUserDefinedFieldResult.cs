/*
 * Answer to BulkUpdateContractUDFAsync, listing the contract ids it reports as updated; null when
 * absent.
 */
namespace ValvaVel
{

    public class CreateUpdateContractUserDefinedFieldResult 
    {
        [Newtonsoft.Json.JsonProperty("updatedContractIds", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<int>? UpdatedContractIds { get; set; }
    }

}
