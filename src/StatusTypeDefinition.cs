/*
 * Pairs an int id with an optional description. The id may be absent, which leaves 0, but not
 * null, and a null description is dropped from serialized JSON.
 */
namespace ValvaVel
{

    public class StatusTypeDefinition 
    {
        [Newtonsoft.Json.JsonProperty("statusTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int StatusTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("statusTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? StatusTypeDescription { get; set; }
    }

}
