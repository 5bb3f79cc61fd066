/*
 * Carries a collection of users together with a page cursor. Either one stays null when its key is
 * missing or null in the JSON, so callers must check for null before iterating or paging.
 */
namespace ValvaVel
{

    public class LanroRexUserQueryResult 
    {
        [Newtonsoft.Json.JsonProperty("users", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<LanroRexUser>? Users { get; set; }

        [Newtonsoft.Json.JsonProperty("nextPageCursor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NextPageCursor { get; set; }
    }

}
