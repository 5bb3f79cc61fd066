/*
 * Pairs two integers, reminderTypeId and daysInAdvance, for JSON exchange. Either key may be
 * omitted, which leaves 0, but Required.DisallowNull rejects an explicit null for either.
 */
namespace ValvaVel
{
    #nullable enable

    public class ReminderDetailsInput 
    {
        [Newtonsoft.Json.JsonProperty("reminderTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ReminderTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("daysInAdvance", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DaysInAdvance { get; set; }
    }

}
