namespace ValvaVel
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class ContractType 
    {
        [Newtonsoft.Json.JsonProperty("contractTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContractTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ContractTypeDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BusinessUnitId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessUnitDescription { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowNewContracts", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllowNewContracts { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowInContractSearch", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllowInContractSearch { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowMasterContract", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AllowMasterContract { get; set; }
        
        [Newtonsoft.Json.JsonProperty("availableAsAChildContract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AvailableAsAChildContract { get; set; }
        
        [Newtonsoft.Json.JsonProperty("allowCounterparties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AllowCounterparties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documentIsRequired", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DocumentIsRequired { get; set; }
        
        [Newtonsoft.Json.JsonProperty("electronicSigningProvider", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ElectronicSigningProvider { get; set; }
        
        [Newtonsoft.Json.JsonProperty("defaultContractStatusIsFirst", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DefaultContractStatusIsFirst { get; set; }
        
        [Newtonsoft.Json.JsonProperty("defaultContractStatusTypeId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? DefaultContractStatusTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeDefaultStatusName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ContractTypeDefaultStatusName { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeRoleTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeRole>? ContractTypeRoleTypes { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeDateTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeDate>? ContractTypeDateTypes { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeStatusTypes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeStatus>? ContractTypeStatusTypes { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeUserDefinedFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeUserDefinedField>? ContractTypeUserDefinedFields { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeBusinessUnits", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeBusinessUnit>? ContractTypeBusinessUnits { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeDocumentFolders", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractTypeDocumentFolder>? ContractTypeDocumentFolders { get; set; }
    
    }

}
