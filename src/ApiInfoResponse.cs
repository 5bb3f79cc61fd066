/*
 * Answer of the info endpoint, which the example prints after sign-in; both strings stay null when
 * the response leaves them out.
 */
namespace ValvaVel
{

    public class ApiInfoResponse 
    {
        [Newtonsoft.Json.JsonProperty("apiVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ApiVersion { get; set; }

        [Newtonsoft.Json.JsonProperty("clientId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ClientId { get; set; }
    }

}
