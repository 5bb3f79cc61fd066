/*
 * Carries a partial counterparty update as JSON. The counterpartyId key is mandatory under
 * Required.Always and, when DataAnnotations validation runs, must lie between 1 and int.MaxValue.
 * The name, reference and active flag are nullable and omitted from serialized JSON when null.
 */
namespace ValvaVel
{
    #nullable enable

    public class UpdateCounterpartyInput 
    {
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int CounterpartyId { get; set; }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Name { get; set; }

        [Newtonsoft.Json.JsonProperty("reference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Reference { get; set; }

        /// <summary>
        /// A bool? is used here so that an omitted flag differs from an explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isActive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsActive { get; set; }
    }

}
