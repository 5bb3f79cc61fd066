/*
 * Shared answer of CreateContactAsync and UpdateContactAsync, carrying the contact id, which is 0
 * if absent.
 */
namespace ValvaVel
{

    public class CreateUpdateContactResult 
    {
        [Newtonsoft.Json.JsonProperty("contactId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContactId { get; set; }
    }

}
