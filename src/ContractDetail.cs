/*
 * Full record of one contract, returned by GetContractByIdAsync and, in pages, inside
 * ContractQueryResult. Id fields use DisallowNull, so a missing key leaves 0 and an explicit null
 * fails deserialization. Text and list members may be missing or null and then stay null, so code
 * like the example's Counterparties.First() depends on the server including that list. Nested
 * lists reuse classes the request side sends, so those classes' Required rules also apply when a
 * contract is read.
 */
namespace ValvaVel
{

    public class ContractDetail 
    {
        /// <summary>
        /// The id GetContractByIdAsync puts in its path and CreateUpdateContractResult returns.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contractId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContractId { get; set; }

        [Newtonsoft.Json.JsonProperty("contractTitle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ContractTitle { get; set; }

        [Newtonsoft.Json.JsonProperty("contractTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int ContractTypeId { get; set; }

        [Newtonsoft.Json.JsonProperty("businessUnitId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int BusinessUnitId { get; set; }

        [Newtonsoft.Json.JsonProperty("summary", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Summary { get; set; }

        [Newtonsoft.Json.JsonProperty("statusTypeId", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int StatusTypeId { get; set; }

        /// <summary>
        /// Declared as int?, so a missing or null value stays null instead of falling back to 0
        /// like the other ids.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("masterContractId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? MasterContractId { get; set; }

        /// <summary>
        /// Stays default(DateTimeOffset) when missing from the JSON.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("lastModifiedUtc", Required = Newtonsoft.Json.Required.DisallowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset LastModifiedUtc { get; set; }

        /// <summary>
        /// Typed with CreateContractInternalOwnerInput, an input class, for the owners read back.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contractOwners", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CreateContractInternalOwnerInput>? ContractOwners { get; set; }

        [Newtonsoft.Json.JsonProperty("counterparties", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractCounterparty>? Counterparties { get; set; }

        /// <summary>
        /// Each entry repeats ContractId and UserDefinedFieldId, the same shape
        /// GetUserDefinedFieldsForContractsQueryAsync returns for many contracts.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contractUserDefinedFields", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<ContractUserDefinedFieldValue>? ContractUserDefinedFields { get; set; }

        /// <summary>
        /// Each entry's dateTypeId is Required.Always, so one date entry without it makes the whole
        /// contract fail to deserialize.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("contractDates", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<CreateUpdateContractScheduleDateInput>? ContractDates { get; set; }

        [Newtonsoft.Json.JsonProperty("comments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<string>? Comments { get; set; }

        [Newtonsoft.Json.JsonProperty("childContracts", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.ICollection<RelatedChildContract>? ChildContracts { get; set; }
    }

}
