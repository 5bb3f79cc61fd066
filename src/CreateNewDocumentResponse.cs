/*
 * Answer to CreateContractDocumentAsync, holding the new document id, which is 0 if the key is
 * missing.
 */
namespace ValvaVel
{

    public class CreateNewDocumentResponse 
    {
        [Newtonsoft.Json.JsonProperty("documentId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DocumentId { get; set; }
    }

}
