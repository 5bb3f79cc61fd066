/*
 * One choice of a dropdown user-defined field, returned in bare lists by both dropdown-item calls;
 * DropDownItemId stays 0 when missing.
 */
namespace ValvaVel
{

    public class DropDownItemDetails 
    {
        [Newtonsoft.Json.JsonProperty("dropDownItemId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DropDownItemId { get; set; }

        [Newtonsoft.Json.JsonProperty("value", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Value { get; set; }
    }

}
