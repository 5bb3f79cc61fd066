namespace ValvaVel
{
    #nullable enable

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class AdvancedDateDetailsInput 
    {
        [Newtonsoft.Json.JsonProperty("isSpecifiedDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSpecifiedDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("specifiedDate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? SpecifiedDate { get; set; }
        

        [Newtonsoft.Json.JsonProperty("relativeToDateDetails", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RelativeDateTypeDetailsInput? RelativeToDateDetails { get; set; }
        

        [Newtonsoft.Json.JsonProperty("recurringDateDetails", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RecurringDateDetails? RecurringDateDetails { get; set; }
        

        [Newtonsoft.Json.JsonProperty("emailReminderDetails", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReminderDetailsInput? EmailReminderDetails { get; set; }
    
    }

}
