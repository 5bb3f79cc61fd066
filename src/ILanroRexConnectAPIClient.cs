#pragma warning disable 108 // Disable "CS0108 '{derivedDto}.ToJson()' hides inherited member '{dtoBase}.ToJson()'. Use the new keyword if hiding was intended."
#pragma warning disable 114 // Disable "CS0114 '{derivedDto}.RaisePropertyChanged(String)' hides inherited member 'dtoBase.RaisePropertyChanged(String)'. To make the current member override that implementation, add the override keyword. Otherwise add the new keyword."
#pragma warning disable 472 // Disable "CS0472 The result of the expression is always 'false' since a value of type 'Int32' is never equal to 'null' of type 'Int32?'

namespace ValvaVel
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "14.1.0.0 (NJsonSchema v11.0.2.0 (Newtonsoft.Json v13.0.3.0))")]
    public interface ILanroRexConnectAPIClient
    {
        /// <summary>Try to log in to ValvaVel and request a new token.</summary>
        /// <remarks>Use the Client_id and Secret provided to you by LanroRex to authenticate your application.</remarks>
        /// <returns>Authentication access token received from ValvaVel</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> RequestTokenAsync();

        /// <summary>Try to log in to ValvaVel and request a new token.</summary>
        /// <remarks>Use the Client_id and Secret provided to you by LanroRex to authenticate your application.</remarks>
        /// <returns>Authentication access token received from ValvaVel</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<string> RequestTokenAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns information related to this API endpoint</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiInfoResponse> ApiInfoAsync();

        /// <summary>Returns information related to this API endpoint</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ApiInfoResponse> ApiInfoAsync(System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractDetail> GetContractByIdAsync(int id);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractDetail> GetContractByIdAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <remarks>If no parameters are provided the API will provide a list of the max amount of records per page with no filters applied.
        /// 
        /// Get all contracts, filtered by:
        /// 
        /// * Contract Id
        /// 
        /// * Contract Type Id
        /// 
        /// * Title (Contains)
        /// 
        /// * Counterparty Id
        /// 
        /// * Counterparty Name (Contains)
        /// 
        /// * LastModifiedAfterUtc
        /// 
        /// * PageSize
        /// 
        /// *  startAfterCursor.
        /// 
        /// The result returns by default a list or part of a list as the max amount
        /// of records to be returned by this endpoint is capped at 1000 contracts. You can use
        /// the `startAfterCursor` to fetch the next page. The response header contains the
        /// result details on the `next` key, containing:
        /// 
        /// *  numberOfReturnedContracts
        /// 
        /// *  nextPageUrl</remarks>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractQueryResult> GetContractsAsync(int? id, int? relatedContractsForId, int? contractTypeId, string title, int? counterpartyId, string counterpartyName, System.DateTimeOffset? updatedAfterUtc, int? pageSize, string startAfterCursor);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <remarks>If no parameters are provided the API will provide a list of the max amount of records per page with no filters applied.
        /// 
        /// Get all contracts, filtered by:
        /// 
        /// * Contract Id
        /// 
        /// * Contract Type Id
        /// 
        /// * Title (Contains)
        /// 
        /// * Counterparty Id
        /// 
        /// * Counterparty Name (Contains)
        /// 
        /// * LastModifiedAfterUtc
        /// 
        /// * PageSize
        /// 
        /// *  startAfterCursor.
        /// 
        /// The result returns by default a list or part of a list as the max amount
        /// of records to be returned by this endpoint is capped at 1000 contracts. You can use
        /// the `startAfterCursor` to fetch the next page. The response header contains the
        /// result details on the `next` key, containing:
        /// 
        /// *  numberOfReturnedContracts
        /// 
        /// *  nextPageUrl</remarks>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractQueryResult> GetContractsAsync(int? id, int? relatedContractsForId, int? contractTypeId, string title, int? counterpartyId, string counterpartyName, System.DateTimeOffset? updatedAfterUtc, int? pageSize, string startAfterCursor, System.Threading.CancellationToken cancellationToken);

        /// <summary>Create a contract draft</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractResult> CreateContractAsync(CreateContractInput body);

        /// <summary>Create a contract draft</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractResult> CreateContractAsync(CreateContractInput body, System.Threading.CancellationToken cancellationToken);

        /// <summary>Update contract</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractResult> UpdateContractAsync(UpdateContractInput body);

        /// <summary>Update contract</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractResult> UpdateContractAsync(UpdateContractInput body, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <remarks>Get contracts using a filter (Post request) with additional filter options: `CustomFilters`. The empty default request returns a list of all contracts.</remarks>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractQueryResult> GetContractsQueryAsync(GetContractFilter body);

        /// <summary>Returns the requested contract or contracts</summary>
        /// <remarks>Get contracts using a filter (Post request) with additional filter options: `CustomFilters`. The empty default request returns a list of all contracts.</remarks>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractQueryResult> GetContractsQueryAsync(GetContractFilter body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractUserDefinedFieldQueryResult> GetUserDefinedFieldsForContractsQueryAsync(GetContractUserDefinedFieldValues body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractUserDefinedFieldQueryResult> GetUserDefinedFieldsForContractsQueryAsync(GetContractUserDefinedFieldValues body, System.Threading.CancellationToken cancellationToken);

        /// <summary>Update User Defined Field for many Contracts</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractUserDefinedFieldResult> BulkUpdateContractUDFAsync(CreateUpdateContractUserDefinedFieldInput body);

        /// <summary>Update User Defined Field for many Contracts</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContractUserDefinedFieldResult> BulkUpdateContractUDFAsync(CreateUpdateContractUserDefinedFieldInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractUserDefinedFieldDefinitionQueryResult> GetContractConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, int? pageSize, string startAfterCursor);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContractUserDefinedFieldDefinitionQueryResult> GetContractConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, int? pageSize, string startAfterCursor, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DropDownItemDetails>> GetConfigurationUserDefinedFieldDropDownItemsAsync(int id);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DropDownItemDetails>> GetConfigurationUserDefinedFieldDropDownItemsAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns a list of contract types or optionally filter by contract type name or id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ContractType>> GetContractTypesAsync(int? id, string name);

        /// <summary>Returns a list of contract types or optionally filter by contract type name or id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ContractType>> GetContractTypesAsync(int? id, string name, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<RoleTypeDefinition>> GetRoleTypesAsync(int? id);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<RoleTypeDefinition>> GetRoleTypesAsync(int? id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Get status type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StatusTypeDefinition>> GetStatusTypeByIdAsync(int? id);

        /// <summary>Get status type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<StatusTypeDefinition>> GetStatusTypeByIdAsync(int? id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Get reminder type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ReminderTypeDefinition>> GetReminderTypeByIdAsync(int? id);

        /// <summary>Get reminder type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<ReminderTypeDefinition>> GetReminderTypeByIdAsync(int? id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Get date type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DateTypeDefinition>> GetDateTypeByIdAsync(int? id);

        /// <summary>Get date type definitions by Id</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DateTypeDefinition>> GetDateTypeByIdAsync(int? id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Get all Contract documents or by using document ids or contract ids filter.</summary>
        /// <param name="excludeData">Return Excluded Contract Document .</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetContractDocumentResult>> GetContractDocumentsAsync(string documentIds, string contractIds, bool? excludeData);

        /// <summary>Get all Contract documents or by using document ids or contract ids filter.</summary>
        /// <param name="excludeData">Return Excluded Contract Document .</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetContractDocumentResult>> GetContractDocumentsAsync(string documentIds, string contractIds, bool? excludeData, System.Threading.CancellationToken cancellationToken);

        /// <summary>Get Contract document By Contract Id</summary>
        /// <param name="excludeData">Return Excluded Contract Document .</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetContractDocumentResult>> GetContractDocumentsByContractIdAsync(int id, string containsValue, bool? excludeData);

        /// <summary>Get Contract document By Contract Id</summary>
        /// <param name="excludeData">Return Excluded Contract Document .</param>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<GetContractDocumentResult>> GetContractDocumentsByContractIdAsync(int id, string containsValue, bool? excludeData, System.Threading.CancellationToken cancellationToken);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateNewDocumentResponse> CreateContractDocumentAsync(int id, string description, string documentVersion, int? documentFolderId, FileParameter documentFile);

        /// <returns>Created</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateNewDocumentResponse> CreateContractDocumentAsync(int id, string description, string documentVersion, int? documentFolderId, FileParameter documentFile, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task GetDocumentByIdAsync(int id);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task GetDocumentByIdAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Update the document meta information. This will not update the document's version information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UpdateDocumentMetaInformationResponse> UpdateContractDocumentMetaAsync(UpdateDocumentMetaInput body);

        /// <summary>
        /// Update the document meta information. This will not update the document's version information
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<UpdateDocumentMetaInformationResponse> UpdateContractDocumentMetaAsync(UpdateDocumentMetaInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CounterpartyQueryResult> GetCounterpartiesAsync(int? id, string name, string reference, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CounterpartyQueryResult> GetCounterpartiesAsync(int? id, string name, string reference, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateCounterpartyResult> CreateCounterpartyAsync(CreateCounterpartyInput body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateCounterpartyResult> CreateCounterpartyAsync(CreateCounterpartyInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateCounterpartyResult> UpdateCounterpartyAsync(UpdateCounterpartyInput body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateCounterpartyResult> UpdateCounterpartyAsync(UpdateCounterpartyInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CounterpartyQueryResult> GetCounterpartiesQueryAsync(GetCounterpartyFilter body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CounterpartyQueryResult> GetCounterpartiesQueryAsync(GetCounterpartyFilter body, System.Threading.CancellationToken cancellationToken);

        /// <summary>
        /// Returns the contacts with the given id or with the specified filters
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContactQueryResult> GetContactsAsync(int? counterpartyId, string counterpartyName, string counterpartyReference, int? contactId, string contactName, string contactEmail, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor);

        /// <summary>
        /// Returns the contacts with the given id or with the specified filters
        /// </summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<ContactQueryResult> GetContactsAsync(int? counterpartyId, string counterpartyName, string counterpartyReference, int? contactId, string contactName, string contactEmail, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, System.Threading.CancellationToken cancellationToken);

        /// <summary>Create a new contact</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContactResult> CreateContactAsync(CreateContactInput body);

        /// <summary>Create a new contact</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContactResult> CreateContactAsync(CreateContactInput body, System.Threading.CancellationToken cancellationToken);

        /// <summary>Update an existing contact</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContactResult> UpdateContactAsync(UpdateContactInput body);

        /// <summary>Update an existing contact</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateContactResult> UpdateContactAsync(UpdateContactInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CounterpartyUserDefinedFieldDefinition>> GetCounterpartyConfigurationUserDefinedFieldsAsync(int? id, string name, string tag);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<CounterpartyUserDefinedFieldDefinition>> GetCounterpartyConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DropDownItemDetails>> GetCounterpartyUserDefinedFieldDropdownItemsAsync(int id);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DropDownItemDetails>> GetCounterpartyUserDefinedFieldDropdownItemsAsync(int id, System.Threading.CancellationToken cancellationToken);

        /// <summary>Returns a list of users or optionally filter by different parameters</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LanroRexUserQueryResult> GetUsersAsync(int? id, string name, string email, string login, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor);

        /// <summary>Returns a list of users or optionally filter by different parameters</summary>
        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<LanroRexUserQueryResult> GetUsersAsync(int? id, string name, string email, string login, System.DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateUserResult> CreateUserAsync(CreateUserInput body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateUserResult> CreateUserAsync(CreateUserInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateUserResult> UpdateUserAsync(UpdateUserInput body);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<CreateUpdateUserResult> UpdateUserAsync(UpdateUserInput body, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<BusinessUnit>> GetBusinessUnitsAsync(int? id, string name, bool? includeAccessAllBusinessUnit);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<BusinessUnit>> GetBusinessUnitsAsync(int? id, string name, bool? includeAccessAllBusinessUnit, System.Threading.CancellationToken cancellationToken);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SecurityGroup>> GetSecurityGroupsAsync(int? id, string name);

        /// <returns>Success</returns>
        /// <exception cref="ApiException">A server side error occurred.</exception>
        System.Threading.Tasks.Task<System.Collections.Generic.ICollection<SecurityGroup>> GetSecurityGroupsAsync(int? id, string name, System.Threading.CancellationToken cancellationToken);
    }
}

#pragma warning restore  108
#pragma warning restore  114
#pragma warning restore  472
