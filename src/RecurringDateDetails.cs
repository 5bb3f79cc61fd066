/*
 * Carries one month interval; recurEveryMonths may be omitted, which leaves 0, but must not be
 * null.
 */
namespace ValvaVel
{
    #nullable enable

    public class RecurringDateDetails 
    {
        [Newtonsoft.Json.JsonProperty("recurEveryMonths", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RecurEveryMonths { get; set; }
    }

}
