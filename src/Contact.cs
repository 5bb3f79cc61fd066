/*
 * One contact belonging to a counterparty, delivered in ContactQueryResult pages by
 * GetContactsAsync.
 */
namespace ValvaVel
{

    public class Contact 
    {
        [Newtonsoft.Json.JsonProperty("contactId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContactId { get; set; }

        /// <summary>
        /// Id of the owning counterparty, the same kind of id that Counterparty and the contacts
        /// filter use; 0 if absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Email { get; set; }

        /// <summary>
        /// DisallowNull: a missing key leaves false, while an explicit null fails deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isActive", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Parsed from the JSON date text; when absent it stays default(DateTimeOffset).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastModifiedUtc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastModifiedUtc { get; set; }
    }

}
