namespace ValvaVel
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class ContractTypeUserDefinedField 
    {
        [Newtonsoft.Json.JsonProperty("userDefinedFieldId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int UserDefinedFieldId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("fieldTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FieldTitle { get; set; }
        
        [Newtonsoft.Json.JsonProperty("selectionOption", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SelectionOption { get; set; }
        
        [Newtonsoft.Json.JsonProperty("sortingOrder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int SortingOrder { get; set; }
    
    }

}
