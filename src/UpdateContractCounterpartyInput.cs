namespace ValvaVel
{
    #nullable enable

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public class UpdateContractCounterpartyInput 
    {
        [Newtonsoft.Json.JsonProperty("counterpartyId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 2147483647)]
        public int CounterpartyId { get; set; }
        
        [Newtonsoft.Json.JsonProperty("removeCounterparty", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool RemoveCounterparty { get; set; }
        
        [Newtonsoft.Json.JsonProperty("counterpartyContacts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<UpdateCounterpartyRolesInput>? CounterpartyContacts { get; set; }
    
    }

}
