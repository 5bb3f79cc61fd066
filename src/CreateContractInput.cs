namespace ValvaVel
{
    #nullable enable

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class CreateContractInput 
    {
        [Newtonsoft.Json.JsonProperty("contractTitle", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string ContractTitle { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractTypeId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int ContractTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int BusinessUnitId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("summary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Summary { get; set; }
        
        [Newtonsoft.Json.JsonProperty("statusTypeId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int StatusTypeId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("masterContractId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MasterContractId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractOwners", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CreateContractInternalOwnerInput>? ContractOwners { get; set; }
        
        [Newtonsoft.Json.JsonProperty("counterparties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CreateContractCounterpartyInput>? Counterparties { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractUserDefinedFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractUserDefinedFieldInput>? ContractUserDefinedFields { get; set; }
        
        [Newtonsoft.Json.JsonProperty("contractDates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CreateUpdateContractScheduleDateInput>? ContractDates { get; set; }
        
        [Newtonsoft.Json.JsonProperty("failOnWarnings", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? FailOnWarnings { get; set; }
        
        [Newtonsoft.Json.JsonProperty("comments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? Comments { get; set; }
    
    }

}
