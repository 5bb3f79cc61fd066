/*
 * One page of contacts from GetContactsAsync. NextPageCursor fits that method's startAfterCursor
 * argument, and both members stay null when the response leaves them out.
 */
namespace ValvaVel
{

    public class ContactQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("contacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<Contact>? Contacts { get; set; }

        [Newtonsoft.Json.JsonProperty("nextPageCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NextPageCursor { get; set; }
    }

}
