/*
 * Carries a new description and folder for the document named by documentId. That id must be
 * present and, under DataAnnotations validation, positive. A null description or folder id is
 * omitted from serialized JSON.
 */
namespace ValvaVel
{
    #nullable enable

    public class UpdateDocumentMetaInput 
    {
        [Newtonsoft.Json.JsonProperty("documentId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int DocumentId { get; set; }

        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Description { get; set; }

        [Newtonsoft.Json.JsonProperty("documentFolderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentFolderId { get; set; }
    }

}
