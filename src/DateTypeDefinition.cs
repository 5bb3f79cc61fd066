namespace ValvaVel
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class DateTypeDefinition 
    {
        [Newtonsoft.Json.JsonProperty("dateTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int DateTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dateTypeTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DateTypeTitle { get; set; }
        
        [Newtonsoft.Json.JsonProperty("dateTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DateTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? BusinessUnitId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessUnitName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isSimpleDate", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSimpleDate { get; set; }
        
        [Newtonsoft.Json.JsonProperty("defaultReminderText", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DefaultReminderText { get; set; }
        
        [Newtonsoft.Json.JsonProperty("defaultReminderAdvance", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DefaultReminderAdvance { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowTasks", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllowTasks { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taskTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? TaskTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("taskTypeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? TaskTypeName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documentFolderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DocumentFolderId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documentFolderName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DocumentFolderName { get; set; }
    
    }

}
