/*
 * One business unit from GetBusinessUnitsAsync, which reads the units as a bare JSON array; the
 * example instead takes a unit id from the chosen contract type.
 */
namespace ValvaVel
{

    public class BusinessUnit 
    {
        /// <summary>
        /// Stays 0 when the key is absent, while an explicit null fails deserialization under
        /// DisallowNull.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BusinessUnitId { get; set; }

        [Newtonsoft.Json.JsonProperty("businessUnitName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessUnitName { get; set; }

        [Newtonsoft.Json.JsonProperty("isAccessAllBusinessUnit", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAccessAllBusinessUnit { get; set; }
    }

}
