/*
 * Body for CreateCounterpartyAsync; Reference is optional and is dropped from the JSON when null.
 */
namespace ValvaVel
{
    #nullable enable

    public class CreateCounterpartyInput 
    {
        /// <summary>
        /// A null Name makes serialization throw before anything is sent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Reference { get; set; }
    }

}
