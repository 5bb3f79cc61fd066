/*
 * Each public operation comes as a pair of overloads: the one without a token passes
 * CancellationToken.None to the other, which builds a path relative to the base URL and hands it
 * to SendAsync. Listing calls turn their non-null arguments into an escaped query string through
 * Query and Format. Create, update and query calls pass a model object that SendAsync writes as
 * JSON, and only CreateContractDocumentAsync builds multipart content. The class keeps just the
 * base URL and the caller's HttpClient, so credentials and the bearer token from RequestTokenAsync
 * must be placed on that HttpClient's default headers, as the example does.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaVel
{
    /// <summary>
    /// Both fields are set once in the constructor and never change; the only state that calls
    /// share is the HttpClient with its default headers.
    /// </summary>
    public class LanroRexConnectAPIClient : ILanroRexConnectAPIClient
    {
        /// <summary>
        /// Always ends in a slash, so joining it with relative paths such as contracts/5 needs no
        /// separator.
        /// </summary>
        private readonly string _baseUrl;
        /// <summary>
        /// Supplied by the caller and never disposed here; its DefaultRequestHeaders go out on
        /// every request this class sends.
        /// </summary>
        private readonly HttpClient _httpClient;

        public LanroRexConnectAPIClient(string baseUrl, HttpClient httpClient)
        {
            // A base ending in …/api becomes …/api/, and one already ending in / is kept; a null
            // baseUrl throws NullReferenceException at EndsWith.
            _baseUrl = baseUrl.EndsWith("/") ? baseUrl : baseUrl + "/";
            _httpClient = httpClient;
        }

        /// <summary>
        /// Yields the token text without storing it; later calls carry it only if the caller sets
        /// it as the HttpClient's Authorization header.
        /// </summary>
        public Task<string> RequestTokenAsync() => RequestTokenAsync(CancellationToken.None);

        /// <summary>
        /// A POST with no body, whose answer is read as a JSON string value.
        /// </summary>
        public Task<string> RequestTokenAsync(CancellationToken cancellationToken) =>
            SendAsync<string>(HttpMethod.Post, "token", null, cancellationToken);

        public Task<ApiInfoResponse> ApiInfoAsync() => ApiInfoAsync(CancellationToken.None);

        public Task<ApiInfoResponse> ApiInfoAsync(CancellationToken cancellationToken) =>
            SendAsync<ApiInfoResponse>(HttpMethod.Get, "info", null, cancellationToken);

        public Task<ContractDetail> GetContractByIdAsync(int id) => GetContractByIdAsync(id, CancellationToken.None);

        /// <summary>
        /// The id is appended straight into the path, so 42 gives contracts/42.
        /// </summary>
        public Task<ContractDetail> GetContractByIdAsync(int id, CancellationToken cancellationToken) =>
            SendAsync<ContractDetail>(HttpMethod.Get, "contracts/" + id, null, cancellationToken);

        public Task<ContractQueryResult> GetContractsAsync(int? id, int? relatedContractsForId, int? contractTypeId, string title, int? counterpartyId, string counterpartyName, DateTimeOffset? updatedAfterUtc, int? pageSize, string startAfterCursor) =>
            GetContractsAsync(id, relatedContractsForId, contractTypeId, title, counterpartyId, counterpartyName, updatedAfterUtc, pageSize, startAfterCursor, CancellationToken.None);

        /// <summary>
        /// Only non-null arguments reach the URL: contractTypeId 7 and title A&amp;B, with the rest
        /// null, give contracts?contractTypeId=7&amp;title=A%26B. An empty title still adds title=.
        /// </summary>
        public Task<ContractQueryResult> GetContractsAsync(int? id, int? relatedContractsForId, int? contractTypeId, string title, int? counterpartyId, string counterpartyName, DateTimeOffset? updatedAfterUtc, int? pageSize, string startAfterCursor, CancellationToken cancellationToken) =>
            SendAsync<ContractQueryResult>(HttpMethod.Get, Query("contracts", ("id", id), ("relatedContractsForId", relatedContractsForId), ("contractTypeId", contractTypeId), ("title", title), ("counterpartyId", counterpartyId), ("counterpartyName", counterpartyName), ("updatedAfterUtc", updatedAfterUtc), ("pageSize", pageSize), ("startAfterCursor", startAfterCursor)), null, cancellationToken);

        public Task<CreateUpdateContractResult> CreateContractAsync(CreateContractInput body) => CreateContractAsync(body, CancellationToken.None);

        /// <summary>
        /// POST of the serialized input; the new contract's id comes back in
        /// CreateUpdateContractResult.
        /// </summary>
        public Task<CreateUpdateContractResult> CreateContractAsync(CreateContractInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateContractResult>(HttpMethod.Post, "contracts", body, cancellationToken);

        public Task<CreateUpdateContractResult> UpdateContractAsync(UpdateContractInput body) => UpdateContractAsync(body, CancellationToken.None);

        /// <summary>
        /// Same path and result type as creation, but sent as PUT.
        /// </summary>
        public Task<CreateUpdateContractResult> UpdateContractAsync(UpdateContractInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateContractResult>(HttpMethod.Put, "contracts", body, cancellationToken);

        public Task<ContractQueryResult> GetContractsQueryAsync(GetContractFilter body) => GetContractsQueryAsync(body, CancellationToken.None);

        /// <summary>
        /// The POST form of the contract listing; its filter body can also carry CustomFilters,
        /// which GetContractsAsync has no parameter for.
        /// </summary>
        public Task<ContractQueryResult> GetContractsQueryAsync(GetContractFilter body, CancellationToken cancellationToken) =>
            SendAsync<ContractQueryResult>(HttpMethod.Post, "contracts/query", body, cancellationToken);

        public Task<ContractUserDefinedFieldQueryResult> GetUserDefinedFieldsForContractsQueryAsync(GetContractUserDefinedFieldValues body) =>
            GetUserDefinedFieldsForContractsQueryAsync(body, CancellationToken.None);

        /// <summary>
        /// Posts contract ids and optional field ids, and answers with a flat list of values tagged
        /// by contract.
        /// </summary>
        public Task<ContractUserDefinedFieldQueryResult> GetUserDefinedFieldsForContractsQueryAsync(GetContractUserDefinedFieldValues body, CancellationToken cancellationToken) =>
            SendAsync<ContractUserDefinedFieldQueryResult>(HttpMethod.Post, "contracts/userdefinedfields/query", body, cancellationToken);

        public Task<CreateUpdateContractUserDefinedFieldResult> BulkUpdateContractUDFAsync(CreateUpdateContractUserDefinedFieldInput body) =>
            BulkUpdateContractUDFAsync(body, CancellationToken.None);

        /// <summary>
        /// PUT of one field value with a list of contract ids; the answer lists contract ids back.
        /// </summary>
        public Task<CreateUpdateContractUserDefinedFieldResult> BulkUpdateContractUDFAsync(CreateUpdateContractUserDefinedFieldInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateContractUserDefinedFieldResult>(HttpMethod.Put, "contracts/userdefinedfields", body, cancellationToken);

        public Task<ContractUserDefinedFieldDefinitionQueryResult> GetContractConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, int? pageSize, string startAfterCursor) =>
            GetContractConfigurationUserDefinedFieldsAsync(id, name, tag, pageSize, startAfterCursor, CancellationToken.None);

        /// <summary>
        /// The only paged configuration listing: pageSize and startAfterCursor join the query
        /// string when set.
        /// </summary>
        public Task<ContractUserDefinedFieldDefinitionQueryResult> GetContractConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, int? pageSize, string startAfterCursor, CancellationToken cancellationToken) =>
            SendAsync<ContractUserDefinedFieldDefinitionQueryResult>(HttpMethod.Get, Query("configuration/contracts/userdefinedfields", ("id", id), ("name", name), ("tag", tag), ("pageSize", pageSize), ("startAfterCursor", startAfterCursor)), null, cancellationToken);

        public Task<ICollection<DropDownItemDetails>> GetConfigurationUserDefinedFieldDropDownItemsAsync(int id) =>
            GetConfigurationUserDefinedFieldDropDownItemsAsync(id, CancellationToken.None);

        /// <summary>
        /// The id sits inside the path: 3 gives
        /// configuration/contracts/userdefinedfields/3/dropdownitems.
        /// </summary>
        public Task<ICollection<DropDownItemDetails>> GetConfigurationUserDefinedFieldDropDownItemsAsync(int id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<DropDownItemDetails>>(HttpMethod.Get, "configuration/contracts/userdefinedfields/" + id + "/dropdownitems", null, cancellationToken);

        public Task<ICollection<ContractType>> GetContractTypesAsync(int? id, string name) => GetContractTypesAsync(id, name, CancellationToken.None);

        /// <summary>
        /// Answered with a bare JSON array, which Newtonsoft reads into a List behind the
        /// ICollection type.
        /// </summary>
        public Task<ICollection<ContractType>> GetContractTypesAsync(int? id, string name, CancellationToken cancellationToken) =>
            SendAsync<ICollection<ContractType>>(HttpMethod.Get, Query("configuration/contracttypes", ("id", id), ("name", name)), null, cancellationToken);

        public Task<ICollection<RoleTypeDefinition>> GetRoleTypesAsync(int? id) => GetRoleTypesAsync(id, CancellationToken.None);

        /// <summary>
        /// With id null, Query returns the bare path configuration/roletypes, with no question
        /// mark.
        /// </summary>
        public Task<ICollection<RoleTypeDefinition>> GetRoleTypesAsync(int? id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<RoleTypeDefinition>>(HttpMethod.Get, Query("configuration/roletypes", ("id", id)), null, cancellationToken);

        public Task<ICollection<StatusTypeDefinition>> GetStatusTypeByIdAsync(int? id) => GetStatusTypeByIdAsync(id, CancellationToken.None);

        /// <summary>
        /// Same single optional id filter as GetRoleTypesAsync, on the status types path.
        /// </summary>
        public Task<ICollection<StatusTypeDefinition>> GetStatusTypeByIdAsync(int? id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<StatusTypeDefinition>>(HttpMethod.Get, Query("configuration/statustypes", ("id", id)), null, cancellationToken);

        public Task<ICollection<ReminderTypeDefinition>> GetReminderTypeByIdAsync(int? id) => GetReminderTypeByIdAsync(id, CancellationToken.None);

        /// <summary>
        /// Same single optional id filter as GetRoleTypesAsync, on the reminder types path.
        /// </summary>
        public Task<ICollection<ReminderTypeDefinition>> GetReminderTypeByIdAsync(int? id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<ReminderTypeDefinition>>(HttpMethod.Get, Query("configuration/remindertypes", ("id", id)), null, cancellationToken);

        public Task<ICollection<DateTypeDefinition>> GetDateTypeByIdAsync(int? id) => GetDateTypeByIdAsync(id, CancellationToken.None);

        /// <summary>
        /// Same single optional id filter as GetRoleTypesAsync, on the date types path.
        /// </summary>
        public Task<ICollection<DateTypeDefinition>> GetDateTypeByIdAsync(int? id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<DateTypeDefinition>>(HttpMethod.Get, Query("configuration/datetypes", ("id", id)), null, cancellationToken);

        public Task<ICollection<GetContractDocumentResult>> GetContractDocumentsAsync(string documentIds, string contractIds, bool? excludeData) =>
            GetContractDocumentsAsync(documentIds, contractIds, excludeData, CancellationToken.None);

        /// <summary>
        /// Both id lists are caller-built strings escaped whole, so 1,2 is sent as 1%2C2;
        /// excludeData goes out as true or false when given.
        /// </summary>
        public Task<ICollection<GetContractDocumentResult>> GetContractDocumentsAsync(string documentIds, string contractIds, bool? excludeData, CancellationToken cancellationToken) =>
            SendAsync<ICollection<GetContractDocumentResult>>(HttpMethod.Get, Query("documents", ("documentIds", documentIds), ("contractIds", contractIds), ("excludeData", excludeData)), null, cancellationToken);

        public Task<ICollection<GetContractDocumentResult>> GetContractDocumentsByContractIdAsync(int id, string containsValue, bool? excludeData) =>
            GetContractDocumentsByContractIdAsync(id, containsValue, excludeData, CancellationToken.None);

        /// <summary>
        /// The contract id goes into the path, and only the non-null filters go into the query
        /// string.
        /// </summary>
        public Task<ICollection<GetContractDocumentResult>> GetContractDocumentsByContractIdAsync(int id, string containsValue, bool? excludeData, CancellationToken cancellationToken) =>
            SendAsync<ICollection<GetContractDocumentResult>>(HttpMethod.Get, Query("contracts/" + id + "/documents", ("containsValue", containsValue), ("excludeData", excludeData)), null, cancellationToken);

        public Task<CreateNewDocumentResponse> CreateContractDocumentAsync(int id, string description, string documentVersion, int? documentFolderId, FileParameter documentFile) =>
            CreateContractDocumentAsync(id, description, documentVersion, documentFolderId, documentFile, CancellationToken.None);

        public Task<CreateNewDocumentResponse> CreateContractDocumentAsync(int id, string description, string documentVersion, int? documentFolderId, FileParameter documentFile, CancellationToken cancellationToken)
        {
            // Each part is added only for a non-null argument, so a call with just a file sends a
            // single part.
            var content = new MultipartFormDataContent();
            if (description != null) content.Add(new StringContent(description), "description");
            if (documentVersion != null) content.Add(new StringContent(documentVersion), "documentVersion");
            // Format turns the boxed int into invariant-culture digits.
            if (documentFolderId != null) content.Add(new StringContent(Format(documentFolderId)), "documentFolderId");
            if (documentFile != null)
            {
                // Data is read from its current position when the request is sent; disposing the
                // request in SendAsync also disposes this content and the caller's stream.
                var file = new StreamContent(documentFile.Data);
                // MediaTypeHeaderValue.Parse throws FormatException for text that is not a valid
                // media type, before any request is sent.
                if (documentFile.ContentType != null) file.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse(documentFile.ContentType);
                // A null file name falls back to documentFile, so the part always names a file.
                content.Add(file, "documentFile", documentFile.FileName ?? "documentFile");
            }
            // The multipart content is passed as body, which SendAsync sends as is instead of
            // writing JSON.
            return SendAsync<CreateNewDocumentResponse>(HttpMethod.Post, "contracts/" + id + "/documents", content, cancellationToken);
        }

        public Task GetDocumentByIdAsync(int id) => GetDocumentByIdAsync(id, CancellationToken.None);

        public Task GetDocumentByIdAsync(int id, CancellationToken cancellationToken) =>
            SendAsync<object>(HttpMethod.Get, "documents/" + id, null, cancellationToken);

        public Task<UpdateDocumentMetaInformationResponse> UpdateContractDocumentMetaAsync(UpdateDocumentMetaInput body) =>
            UpdateContractDocumentMetaAsync(body, CancellationToken.None);

        /// <summary>
        /// PUT of the metadata input to documents/meta.
        /// </summary>
        public Task<UpdateDocumentMetaInformationResponse> UpdateContractDocumentMetaAsync(UpdateDocumentMetaInput body, CancellationToken cancellationToken) =>
            SendAsync<UpdateDocumentMetaInformationResponse>(HttpMethod.Put, "documents/meta", body, cancellationToken);

        public Task<CounterpartyQueryResult> GetCounterpartiesAsync(int? id, string name, string reference, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor) =>
            GetCounterpartiesAsync(id, name, reference, updatedAfterUtc, includeInactive, pageSize, startAfterCursor, CancellationToken.None);

        /// <summary>
        /// includeInactive is written as true or false, and updatedAfterUtc in round-trip form,
        /// with its colons and any plus sign percent-escaped.
        /// </summary>
        public Task<CounterpartyQueryResult> GetCounterpartiesAsync(int? id, string name, string reference, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, CancellationToken cancellationToken) =>
            SendAsync<CounterpartyQueryResult>(HttpMethod.Get, Query("counterparties", ("id", id), ("name", name), ("reference", reference), ("updatedAfterUtc", updatedAfterUtc), ("includeInactive", includeInactive), ("pageSize", pageSize), ("startAfterCursor", startAfterCursor)), null, cancellationToken);

        public Task<CreateUpdateCounterpartyResult> CreateCounterpartyAsync(CreateCounterpartyInput body) => CreateCounterpartyAsync(body, CancellationToken.None);

        /// <summary>
        /// POST of the new counterparty; the example feeds the returned id into
        /// CreateContractCounterpartyInput.
        /// </summary>
        public Task<CreateUpdateCounterpartyResult> CreateCounterpartyAsync(CreateCounterpartyInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateCounterpartyResult>(HttpMethod.Post, "counterparties", body, cancellationToken);

        public Task<CreateUpdateCounterpartyResult> UpdateCounterpartyAsync(UpdateCounterpartyInput body) => UpdateCounterpartyAsync(body, CancellationToken.None);

        public Task<CreateUpdateCounterpartyResult> UpdateCounterpartyAsync(UpdateCounterpartyInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateCounterpartyResult>(HttpMethod.Put, "counterparties", body, cancellationToken);

        public Task<CounterpartyQueryResult> GetCounterpartiesQueryAsync(GetCounterpartyFilter body) => GetCounterpartiesQueryAsync(body, CancellationToken.None);

        /// <summary>
        /// POST form of the counterparty listing, with the same filters in a JSON body.
        /// </summary>
        public Task<CounterpartyQueryResult> GetCounterpartiesQueryAsync(GetCounterpartyFilter body, CancellationToken cancellationToken) =>
            SendAsync<CounterpartyQueryResult>(HttpMethod.Post, "counterparties/query", body, cancellationToken);

        public Task<ContactQueryResult> GetContactsAsync(int? counterpartyId, string counterpartyName, string counterpartyReference, int? contactId, string contactName, string contactEmail, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor) =>
            GetContactsAsync(counterpartyId, counterpartyName, counterpartyReference, contactId, contactName, contactEmail, updatedAfterUtc, includeInactive, pageSize, startAfterCursor, CancellationToken.None);

        /// <summary>
        /// Ten optional filters, each left out of the query string when null.
        /// </summary>
        public Task<ContactQueryResult> GetContactsAsync(int? counterpartyId, string counterpartyName, string counterpartyReference, int? contactId, string contactName, string contactEmail, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, CancellationToken cancellationToken) =>
            SendAsync<ContactQueryResult>(HttpMethod.Get, Query("contacts", ("counterpartyId", counterpartyId), ("counterpartyName", counterpartyName), ("counterpartyReference", counterpartyReference), ("contactId", contactId), ("contactName", contactName), ("contactEmail", contactEmail), ("updatedAfterUtc", updatedAfterUtc), ("includeInactive", includeInactive), ("pageSize", pageSize), ("startAfterCursor", startAfterCursor)), null, cancellationToken);

        public Task<CreateUpdateContactResult> CreateContactAsync(CreateContactInput body) => CreateContactAsync(body, CancellationToken.None);

        /// <summary>
        /// POST creates, and the PUT below on the same path updates; both answer with the contact
        /// id.
        /// </summary>
        public Task<CreateUpdateContactResult> CreateContactAsync(CreateContactInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateContactResult>(HttpMethod.Post, "contacts", body, cancellationToken);

        public Task<CreateUpdateContactResult> UpdateContactAsync(UpdateContactInput body) => UpdateContactAsync(body, CancellationToken.None);

        public Task<CreateUpdateContactResult> UpdateContactAsync(UpdateContactInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateContactResult>(HttpMethod.Put, "contacts", body, cancellationToken);

        public Task<ICollection<CounterpartyUserDefinedFieldDefinition>> GetCounterpartyConfigurationUserDefinedFieldsAsync(int? id, string name, string tag) =>
            GetCounterpartyConfigurationUserDefinedFieldsAsync(id, name, tag, CancellationToken.None);

        /// <summary>
        /// Unlike the contract version, this listing has no paging parameters and answers with a
        /// bare array.
        /// </summary>
        public Task<ICollection<CounterpartyUserDefinedFieldDefinition>> GetCounterpartyConfigurationUserDefinedFieldsAsync(int? id, string name, string tag, CancellationToken cancellationToken) =>
            SendAsync<ICollection<CounterpartyUserDefinedFieldDefinition>>(HttpMethod.Get, Query("configuration/counterparties/userdefinedfields", ("id", id), ("name", name), ("tag", tag)), null, cancellationToken);

        public Task<ICollection<DropDownItemDetails>> GetCounterpartyUserDefinedFieldDropdownItemsAsync(int id) =>
            GetCounterpartyUserDefinedFieldDropdownItemsAsync(id, CancellationToken.None);

        /// <summary>
        /// Path form: 5 gives configuration/counterparties/userdefinedfields/5/dropdownitems.
        /// </summary>
        public Task<ICollection<DropDownItemDetails>> GetCounterpartyUserDefinedFieldDropdownItemsAsync(int id, CancellationToken cancellationToken) =>
            SendAsync<ICollection<DropDownItemDetails>>(HttpMethod.Get, "configuration/counterparties/userdefinedfields/" + id + "/dropdownitems", null, cancellationToken);

        public Task<LanroRexUserQueryResult> GetUsersAsync(int? id, string name, string email, string login, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor) =>
            GetUsersAsync(id, name, email, login, updatedAfterUtc, includeInactive, pageSize, startAfterCursor, CancellationToken.None);

        /// <summary>
        /// Paged user listing; each non-null filter becomes one escaped query parameter.
        /// </summary>
        public Task<LanroRexUserQueryResult> GetUsersAsync(int? id, string name, string email, string login, DateTimeOffset? updatedAfterUtc, bool? includeInactive, int? pageSize, string startAfterCursor, CancellationToken cancellationToken) =>
            SendAsync<LanroRexUserQueryResult>(HttpMethod.Get, Query("users", ("id", id), ("name", name), ("email", email), ("login", login), ("updatedAfterUtc", updatedAfterUtc), ("includeInactive", includeInactive), ("pageSize", pageSize), ("startAfterCursor", startAfterCursor)), null, cancellationToken);

        public Task<CreateUpdateUserResult> CreateUserAsync(CreateUserInput body) => CreateUserAsync(body, CancellationToken.None);

        /// <summary>
        /// POST creates, and the PUT below on the same users path updates; all of CreateUserInput's
        /// required strings must be set.
        /// </summary>
        public Task<CreateUpdateUserResult> CreateUserAsync(CreateUserInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateUserResult>(HttpMethod.Post, "users", body, cancellationToken);

        public Task<CreateUpdateUserResult> UpdateUserAsync(UpdateUserInput body) => UpdateUserAsync(body, CancellationToken.None);

        public Task<CreateUpdateUserResult> UpdateUserAsync(UpdateUserInput body, CancellationToken cancellationToken) =>
            SendAsync<CreateUpdateUserResult>(HttpMethod.Put, "users", body, cancellationToken);

        public Task<ICollection<BusinessUnit>> GetBusinessUnitsAsync(int? id, string name, bool? includeAccessAllBusinessUnit) =>
            GetBusinessUnitsAsync(id, name, includeAccessAllBusinessUnit, CancellationToken.None);

        /// <summary>
        /// includeAccessAllBusinessUnit, when given, is sent as true or false.
        /// </summary>
        public Task<ICollection<BusinessUnit>> GetBusinessUnitsAsync(int? id, string name, bool? includeAccessAllBusinessUnit, CancellationToken cancellationToken) =>
            SendAsync<ICollection<BusinessUnit>>(HttpMethod.Get, Query("businessunits", ("id", id), ("name", name), ("includeAccessAllBusinessUnit", includeAccessAllBusinessUnit)), null, cancellationToken);

        public Task<ICollection<SecurityGroup>> GetSecurityGroupsAsync(int? id, string name) => GetSecurityGroupsAsync(id, name, CancellationToken.None);

        /// <summary>
        /// Both filters are optional; with both null the request has no query string.
        /// </summary>
        public Task<ICollection<SecurityGroup>> GetSecurityGroupsAsync(int? id, string name, CancellationToken cancellationToken) =>
            SendAsync<ICollection<SecurityGroup>>(HttpMethod.Get, Query("securitygroups", ("id", id), ("name", name)), null, cancellationToken);

        // Sends one request; a body is written as JSON unless it is already HttpContent. The answer is read as JSON
        // (an object answer, such as a document's bytes, is only checked), and a status outside 200-299 throws ApiException.
        private async Task<T> SendAsync<T>(HttpMethod method, string url, object body, CancellationToken cancellationToken)
        {
            // The relative path is appended to the slash-ended base; the using disposes the
            // request, and its content with it, when the method ends.
            using var request = new HttpRequestMessage(method, _baseUrl + url);
            // With no body no content is set, so GET calls and the token POST go out empty.
            if (body != null)
                request.Content = body as HttpContent ?? new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            // The shared HttpClient adds its default headers; cancelling the token surfaces as
            // OperationCanceledException.
            using var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
            // The body is read in full before the status check, so a failing answer's text can go
            // into ApiException.
            var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            var status = (int)response.StatusCode;
            // 200 through 299 count as success; 199 or 300 throws with the text read above.
            if (status < 200 || status > 299)
                throw new ApiException("The HTTP status code of the response was not expected (" + status + ").", status, text, null);
            // Any other T is parsed with default settings, so a JSON null answer gives null and
            // ICollection targets get a List.
            return typeof(T) == typeof(object) ? default : Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text);
        }

        /// <summary>
        /// Builds path?name=value&amp;name=value from the pairs in their given order.
        /// </summary>
        private static string Query(string path, params (string Name, object Value)[] parameters)
        {
            // Null values are skipped but empty strings are kept. Names are written as given,
            // while values are escaped, so a space becomes %20 and & becomes %26.
            var query = string.Join("&", parameters.Where(p => p.Value != null).Select(p => p.Name + "=" + Uri.EscapeDataString(Format(p.Value))));
            // When every value is null the path comes back unchanged, with no trailing question
            // mark.
            return query.Length == 0 ? path : path + "?" + query;
        }

        /// <summary>
        /// bool.ToString would give True or False, so bool is matched first to send lowercase.
        /// DateTimeOffset is IFormattable too and must come before that arm, so it gets the
        /// round-trip o form instead of the general invariant format. Other formattable values,
        /// such as numbers, use the invariant culture, so the output does not depend on the
        /// machine's locale; anything else, strings included, falls to ToString.
        /// </summary>
        private static string Format(object value) => value switch
        {
            bool b => b ? "true" : "false",
            DateTimeOffset d => d.ToString("o", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };
    }
}
