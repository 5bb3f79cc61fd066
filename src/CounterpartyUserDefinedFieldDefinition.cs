/*
 * One user-defined field for counterparties, listed without paging by
 * GetCounterpartyConfigurationUserDefinedFieldsAsync. Its UserDefinedFieldId is the kind of id
 * GetCounterpartyUserDefinedFieldDropdownItemsAsync puts in its path.
 */
namespace ValvaVel
{

    public class CounterpartyUserDefinedFieldDefinition 
    {
        [Newtonsoft.Json.JsonProperty("userDefinedFieldId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int UserDefinedFieldId { get; set; }

        [Newtonsoft.Json.JsonProperty("fieldName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FieldName { get; set; }

        [Newtonsoft.Json.JsonProperty("tag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Tag { get; set; }
    }

}
