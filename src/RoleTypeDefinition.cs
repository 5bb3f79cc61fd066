namespace ValvaVel
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class RoleTypeDefinition 
    {
        [Newtonsoft.Json.JsonProperty("roleTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int RoleTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("roleTypeTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RoleTypeTitle { get; set; }
        
        [Newtonsoft.Json.JsonProperty("roleTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RoleTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("escalationOrder", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int EscalationOrder { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BusinessUnitId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessUnitName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("roleSource", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RoleSource { get; set; }
    
    }

}
