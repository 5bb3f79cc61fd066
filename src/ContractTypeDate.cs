namespace ValvaVel
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class ContractTypeDate 
    {
        [Newtonsoft.Json.JsonProperty("dateTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DateTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dateTypeTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DateTypeTitle { get; set; }
        
        [Newtonsoft.Json.JsonProperty("selectionOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SelectionOption { get; set; }
        
        [Newtonsoft.Json.JsonProperty("sortingOrder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SortingOrder { get; set; }
    
    }

}
