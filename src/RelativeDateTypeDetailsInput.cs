/*
 * Pairs two integers, relativeToDateTypeId and offsetDays, for JSON exchange. Either key may be
 * omitted, which leaves 0, but an explicit null for either is rejected by Required.DisallowNull.
 */
namespace ValvaVel
{
    #nullable enable

    public class RelativeDateTypeDetailsInput 
    {
        [Newtonsoft.Json.JsonProperty("relativeToDateTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RelativeToDateTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("offsetDays", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int OffsetDays { get; set; }
    }

}
