/*
 * Pairs an int id with an optional name. The id may be absent, which leaves 0, but not null, and a
 * null name is dropped from serialized JSON.
 */
namespace ValvaVel
{

    public class SecurityGroup 
    {
        [Newtonsoft.Json.JsonProperty("securityGroupId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SecurityGroupId { get; set; }

        [Newtonsoft.Json.JsonProperty("securityGroupName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SecurityGroupName { get; set; }
    }

}
