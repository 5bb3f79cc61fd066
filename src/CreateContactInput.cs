/*
 * Body for CreateContactAsync, written to JSON in SendAsync.
 */
namespace ValvaVel
{
    #nullable enable

    public class CreateContactInput 
    {
        /// <summary>
        /// Always written; left unset it goes out as 0, under the Range minimum of 1, since nothing
        /// in SendAsync checks data annotations.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int CounterpartyId { get; set; }

        /// <summary>
        /// A null Name makes Newtonsoft throw while serializing, so no request is sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Email { get; set; }
    }

}
