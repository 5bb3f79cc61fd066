/*
 * Runs the app's Program in memory and exercises the generated API client against it, one test per
 * group of endpoints. StandIn signs in once: the client_id and secret headers go on the
 * HttpClient, a token is requested, and the Bearer header is then set on that same HttpClient, so
 * every later call through Client is authorised. xUnit hands a single StandIn to the whole class,
 * so all tests share one running app and whatever data it keeps. For that reason each test creates
 * its own records, often under unique names, and asserts on its own ids rather than on totals.
 * Failed calls are reduced to their HTTP status by StatusOfAsync.
 */
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Mvc.Testing;
using ValvaVel;

namespace ValvaVel.Tests;

// Starts the stand-in in memory and signs in as a caller would: client_id and secret, then the Bearer token.
public sealed class StandIn : IDisposable
{
    /// <summary>
    /// Hosts Program in memory for the lifetime of the fixture; every HttpClient handed out by
    /// SignIn comes from it, and Dispose shuts it down.
    /// </summary>
    public WebApplicationFactory<Program> Factory { get; } = new();

    /// <summary>
    /// The client built by the constructor whose HttpClient carries the Bearer header; tests reach
    /// it through ClientTests._client.
    /// </summary>
    public LanroRexConnectAPIClient Client { get; }

    public StandIn()
    {
        // SignIn must run first, because the token request relies on the client_id and secret
        // headers it sets. The HttpClient is taken out so the token can be attached to the very
        // instance the client already uses.
        Client = SignIn("stand-in-secret", out var http);
        // A constructor cannot await, so the token call is blocked on here. After this line every
        // request from Client carries both the sign-in headers and the token.
        http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Client.RequestTokenAsync().GetAwaiter().GetResult());
    }

    /// <summary>
    /// Each call builds a fresh HttpClient, so headers set on one never leak into another. The out
    /// parameter lets the caller attach a token later, or discard the HttpClient to stay
    /// unauthorised, as the sign-in test does.
    /// </summary>
    public LanroRexConnectAPIClient SignIn(string secret, out HttpClient http)
    {
        http = Factory.CreateClient();
        http.DefaultRequestHeaders.Add("client_id", "valvavel-dev");
        http.DefaultRequestHeaders.Add("secret", secret);
        // The base address is taken from the factory's client, so requests go to the in-memory
        // host and not to a real network address.
        return new LanroRexConnectAPIClient(http.BaseAddress!.ToString(), http);
    }

    public void Dispose() => Factory.Dispose();
}

/// <summary>
/// IClassFixture makes xUnit build one StandIn for all tests in this class and dispose it
/// afterwards, so records created by one test stay visible to the others.
/// </summary>
public class ClientTests(StandIn standIn) : IClassFixture<StandIn>
{
    private readonly LanroRexConnectAPIClient _client = standIn.Client;

    /// <summary>
    /// The "N" GUID format has 32 hex digits and no hyphens; the first eight are appended after a
    /// space, e.g. "Acme" becomes "Acme" plus a space and eight hex digits. This keeps name and
    /// login filters from matching records made by other tests or earlier runs.
    /// </summary>
    private static string Unique(string name) => name + " " + Guid.NewGuid().ToString("N")[..8];

    private async Task<int> NewCounterpartyAsync(string name) => (await _client.CreateCounterpartyAsync(new CreateCounterpartyInput { Name = name })).CounterpartyId;

    /// <summary>
    /// Uses the fixed type, business-unit and status ids that the other tests expect to be
    /// accepted. Only the master id and the counterparties vary, and only the new id is returned.
    /// </summary>
    private async Task<int> NewContractAsync(string title, int? masterContractId = null, ICollection<CreateContractCounterpartyInput>? counterparties = null) =>
        (await _client.CreateContractAsync(new CreateContractInput
        {
            ContractTitle = title, ContractTypeId = 1, BusinessUnitId = 2, StatusTypeId = 1, MasterContractId = masterContractId, Counterparties = counterparties,
        })).ContractId;

    /// <summary>
    /// Assert.ThrowsAsync demands exactly ApiException and fails the test if the call succeeds, so
    /// a 2xx answer or any other exception type also counts as a failure.
    /// </summary>
    private static async Task<int> StatusOfAsync(Func<Task> call) => (await Assert.ThrowsAsync<ApiException>(call)).StatusCode;

    [Fact]
    public async Task SignIn_refuses_a_wrong_secret_and_a_call_without_token()
    {
        // A wrong secret is refused at the token request itself, before any token exists.
        Assert.Equal(401, await StatusOfAsync(() => standIn.SignIn("wrong", out _).RequestTokenAsync()));
        // Here the token is fetched but never set on the discarded HttpClient. The 401 that
        // follows shows that the client_id and secret headers alone do not authorise API calls.
        var unsigned = standIn.SignIn("stand-in-secret", out _);
        Assert.False(string.IsNullOrEmpty(await unsigned.RequestTokenAsync()));
        Assert.Equal(401, await StatusOfAsync(() => unsigned.GetContractTypesAsync(null, null)));
    }

    [Fact]
    public async Task ApiInfo_names_the_signed_in_client()
    {
        var info = await _client.ApiInfoAsync();
        // The id the API reports is expected to match the client_id header sent by SignIn.
        Assert.Equal("valvavel-dev", info.ClientId);
        Assert.NotNull(info.ApiVersion);
    }

    [Fact]
    public async Task ContractTypes_filter_by_name_and_id()
    {
        var types = await _client.GetContractTypesAsync(null, "AGREEMENT");
        // Assert.Equal compares sequences in order, so the expected result is exactly ids 1 and 2,
        // in that order, for the upper-case name filter.
        Assert.Equal([1, 2], types.Select(t => t.ContractTypeId));
        Assert.False(Assert.Single(await _client.GetContractTypesAsync(3, null)).AllowNewContracts);
    }

    [Fact]
    public async Task Role_status_reminder_and_date_types_filter_by_id()
    {
        Assert.Equal("Signatory", Assert.Single(await _client.GetRoleTypesAsync(2)).RoleTypeTitle);
        // A null id is expected to return every status type, three in all.
        Assert.Equal(3, (await _client.GetStatusTypeByIdAsync(null)).Count);
        Assert.True(Assert.Single(await _client.GetReminderTypeByIdAsync(2)).ReminderCreatesTask);
        Assert.Equal("End Date", Assert.Single(await _client.GetDateTypeByIdAsync(2)).DateTypeTitle);
    }

    [Fact]
    public async Task Field_configuration_filters_pages_and_lists_drop_down_items()
    {
        // The lower-case filter "region" is expected to match the field named "Region", so the
        // name filter ignores case.
        Assert.Equal("Region", Assert.Single((await _client.GetContractConfigurationUserDefinedFieldsAsync(null, null, "region", null, null)).UserDefinedFields!).FieldName);
        // With a page size of 2, the first page is expected to return the cursor "2". Passing that
        // cursor back yields only field 3 and a null cursor, which means three fields in total and
        // no further page.
        var first = await _client.GetContractConfigurationUserDefinedFieldsAsync(null, null, null, 2, null);
        Assert.Equal("2", first.NextPageCursor);
        var second = await _client.GetContractConfigurationUserDefinedFieldsAsync(null, null, null, 2, first.NextPageCursor);
        Assert.Equal(3, Assert.Single(second.UserDefinedFields!).UserDefinedFieldId);
        Assert.Null(second.NextPageCursor);
        Assert.Equal(["North", "South"], (await _client.GetConfigurationUserDefinedFieldDropDownItemsAsync(1)).Select(i => i.Value));
        // An unknown field id is reported as 404, not as an empty list.
        Assert.Equal(404, await StatusOfAsync(() => _client.GetConfigurationUserDefinedFieldDropDownItemsAsync(99)));

        Assert.Equal("CREDIT", Assert.Single(await _client.GetCounterpartyConfigurationUserDefinedFieldsAsync(null, "credit", null)).Tag);
        Assert.Equal(["Retail", "Energy"], (await _client.GetCounterpartyUserDefinedFieldDropdownItemsAsync(1)).Select(i => i.Value));
    }

    [Fact]
    public async Task BusinessUnits_show_the_access_all_one_only_when_asked_and_security_groups_filter_by_name()
    {
        // By default business units 2 and 3 are listed; the access-all unit appears only when the
        // third argument is true.
        Assert.Equal([2, 3], (await _client.GetBusinessUnitsAsync(null, null, null)).Select(b => b.BusinessUnitId));
        Assert.Contains(await _client.GetBusinessUnitsAsync(null, null, true), b => b.IsAccessAllBusinessUnit);
        Assert.Equal(2, Assert.Single(await _client.GetSecurityGroupsAsync(null, "reader")).SecurityGroupId);
    }

    [Fact]
    public async Task CreateContract_stores_what_was_given_and_is_read_back()
    {
        var counterpartyId = await NewCounterpartyAsync(Unique("Acme"));
        var contactId = (await _client.CreateContactAsync(new CreateContactInput { CounterpartyId = counterpartyId, Name = "Ann" })).ContactId;
        // The login is made unique because the user test expects a repeated login to be refused
        // with 400, ignoring case.
        var userId = (await _client.CreateUserAsync(new CreateUserInput { Name = "Olga", Email = "olga@example.com", Login = Unique("olga") })).UserId;
        var masterId = await NewContractAsync("Master");
        // Fills every nested part of the input (owner, counterparty with contact role, field
        // value, dated schedule, master) so the read-back below can check that each one is stored.
        var id = (await _client.CreateContractAsync(new CreateContractInput
        {
            ContractTitle = "Supply of valves", ContractTypeId = 1, BusinessUnitId = 2, StatusTypeId = 1, MasterContractId = masterId,
            ContractOwners = [new CreateContractInternalOwnerInput { RoleTypeId = 1, UserId = userId }],
            Counterparties = [new CreateContractCounterpartyInput { CounterpartyId = counterpartyId, CounterpartyContacts = [new UpdateCounterpartyRolesInput { ContactId = contactId, RoleTypeId = 2 }] }],
            ContractUserDefinedFields = [new ContractUserDefinedFieldInput { UserDefinedFieldId = 1, Value = "North" }],
            ContractDates = [new CreateUpdateContractScheduleDateInput { DateTypeId = 1, AdvancedDateDetails = new AdvancedDateDetailsInput { SpecifiedDate = new DateTimeOffset(2027, 1, 1, 0, 0, 0, TimeSpan.Zero) } }],
        })).ContractId;

        var contract = await _client.GetContractByIdAsync(id);
        Assert.Equal(("Supply of valves", masterId, userId), (contract.ContractTitle, contract.MasterContractId, contract.ContractOwners!.Single().UserId));
        var counterparty = Assert.Single(contract.Counterparties!);
        // StartsWith is needed because Unique appended a suffix to "Acme".
        Assert.StartsWith("Acme", counterparty.CounterpartyName);
        Assert.Equal(contactId, Assert.Single(counterparty.CounterpartyContacts!).ContactId);
        Assert.Equal("North", Assert.Single(contract.ContractUserDefinedFields!).Value);
        // Only the year of the stored date is checked, not the full timestamp.
        Assert.Equal(2027, Assert.Single(contract.ContractDates!).AdvancedDateDetails!.SpecifiedDate!.Value.Year);
        // The link is set only on the child, yet the master is expected to list the child, so the
        // relation is visible from both sides.
        Assert.Equal(id, Assert.Single((await _client.GetContractByIdAsync(masterId)).ChildContracts!).ChildContractId);
    }

    [Fact]
    public async Task CreateContract_refuses_a_missing_title_before_sending_and_broken_references()
    {
        // Newtonsoft's serialization exception is expected, not ApiException, so the missing title
        // fails while the request body is being serialized, not through a server status.
        await Assert.ThrowsAsync<Newtonsoft.Json.JsonSerializationException>(() => _client.CreateContractAsync(new CreateContractInput { ContractTypeId = 1, BusinessUnitId = 2, StatusTypeId = 1 }));
        // Contract type 3 is the one the contract-types test expects to have AllowNewContracts
        // false, and creating a contract with it is expected to give 400.
        Assert.Equal(400, await StatusOfAsync(() => _client.CreateContractAsync(new CreateContractInput { ContractTitle = "Lease", ContractTypeId = 3, BusinessUnitId = 2, StatusTypeId = 1 })));
        var otherContact = (await _client.CreateContactAsync(new CreateContactInput { CounterpartyId = await NewCounterpartyAsync("Other"), Name = "Bo" })).ContactId;
        var counterparties = new[] { new CreateContractCounterpartyInput { CounterpartyId = await NewCounterpartyAsync("Acme"), CounterpartyContacts = [new UpdateCounterpartyRolesInput { ContactId = otherContact, RoleTypeId = 2 }] } };
        // The contact belongs to the "Other" counterparty but is listed under a different
        // counterparty, and this mismatch is expected to give 400.
        Assert.Equal(400, await StatusOfAsync(() => NewContractAsync("Wrong contact", counterparties: counterparties)));
        // 9999 is used in these tests as an id expected not to exist.
        Assert.Equal(404, await StatusOfAsync(() => _client.GetContractByIdAsync(9999)));
    }

    [Fact]
    public async Task UpdateContract_adds_and_removes_counterparties()
    {
        var first = await NewCounterpartyAsync("First");
        var second = await NewCounterpartyAsync("Second");
        var contactId = (await _client.CreateContactAsync(new CreateContactInput { CounterpartyId = second, Name = "Cy" })).ContactId;
        var id = await NewContractAsync("To update", counterparties: [new CreateContractCounterpartyInput { CounterpartyId = first }]);

        // Only the summary and the counterparties are sent. The read-back expects the title to be
        // unchanged, the first counterparty removed by RemoveCounterparty, and the second one
        // added with its contact.
        await _client.UpdateContractAsync(new UpdateContractInput
        {
            ContractId = id, Summary = "Changed",
            Counterparties = [new UpdateContractCounterpartyInput { CounterpartyId = first, RemoveCounterparty = true },
                new UpdateContractCounterpartyInput { CounterpartyId = second, CounterpartyContacts = [new UpdateCounterpartyRolesInput { ContactId = contactId, RoleTypeId = 2 }] }],
        });

        var contract = await _client.GetContractByIdAsync(id);
        Assert.Equal(("To update", "Changed"), (contract.ContractTitle, contract.Summary));
        var counterparty = Assert.Single(contract.Counterparties!);
        Assert.Equal((second, contactId), (counterparty.CounterpartyId, counterparty.CounterpartyContacts!.Single().ContactId));
    }

    [Fact]
    public async Task GetContracts_filters_and_pages_with_the_cursor()
    {
        // The ampersand and the comma must survive query-string encoding for the exact-title
        // filter to match.
        var title = Unique("Pipes & Fittings, 2027");
        var counterpartyName = Unique("Pipeworks");
        var counterparties = new[] { new CreateContractCounterpartyInput { CounterpartyId = await NewCounterpartyAsync(counterpartyName) } };
        var ids = new[] { await NewContractAsync(title, counterparties: counterparties), await NewContractAsync(title, counterparties: counterparties) };

        // Both contracts share the title and are expected back in the order they were created.
        Assert.Equal(ids, (await _client.GetContractsAsync(null, null, 1, title, null, null, null, null, null)).Contracts!.Select(c => c.ContractId));
        // Page size 1 with the counterparty-name filter and a timestamp five minutes in the past.
        // The first page is expected to hold the first contract; its cursor then leads to the
        // second, after which no cursor remains.
        var page = await _client.GetContractsAsync(null, null, null, null, null, counterpartyName, DateTimeOffset.UtcNow.AddMinutes(-5), 1, null);
        Assert.Equal(ids[0], Assert.Single(page.Contracts!).ContractId);
        // The timestamp is left out here, and the cursor with the name filter is still expected to
        // continue the same listing.
        var next = await _client.GetContractsAsync(null, null, null, null, null, counterpartyName, null, 1, page.NextPageCursor);
        Assert.Equal(ids[1], Assert.Single(next.Contracts!).ContractId);
        Assert.Null(next.NextPageCursor);
        // A cursor that is not a number is refused with 400.
        Assert.Equal(400, await StatusOfAsync(() => _client.GetContractsAsync(null, null, null, null, null, null, null, null, "not-a-number")));
    }

    [Fact]
    public async Task ContractQuery_matches_custom_filters_and_related_contracts()
    {
        var masterId = await NewContractAsync("Frame");
        var childId = await NewContractAsync("Call-off", masterId);
        var tag = Unique("cc");
        // Field 2 is set only on the child, under a unique value, so the custom filter below can
        // match nothing else.
        await _client.BulkUpdateContractUDFAsync(new CreateUpdateContractUserDefinedFieldInput { UserDefinedFieldId = 2, Value = tag, ContractIds = [childId] });

        var found = await _client.GetContractsQueryAsync(new GetContractFilter { CustomFilters = [new ContractUserDefinedFieldInput { UserDefinedFieldId = 2, Value = tag }] });
        Assert.Equal(childId, Assert.Single(found.Contracts!).ContractId);
        // Asking for contracts related to the child is expected to return only the master, not the
        // child itself.
        Assert.Equal(masterId, Assert.Single((await _client.GetContractsQueryAsync(new GetContractFilter { RelatedContractsForId = childId })).Contracts!).ContractId);
    }

    [Fact]
    public async Task FieldValues_bulk_update_existing_contracts_and_are_queried_by_field()
    {
        var ids = new[] { await NewContractAsync("A"), await NewContractAsync("B") };
        // Id 9999 does not exist and is silently left out: the result lists only the two real
        // contracts, and no error is raised.
        var result = await _client.BulkUpdateContractUDFAsync(new CreateUpdateContractUserDefinedFieldInput { UserDefinedFieldId = 3, Value = "High", ContractIds = [ids[0], ids[1], 9999] });
        Assert.Equal(ids, result.UpdatedContractIds);
        // Field 1 is set on the first contract so that the query below must filter by field id and
        // return only field 3's values.
        await _client.BulkUpdateContractUDFAsync(new CreateUpdateContractUserDefinedFieldInput { UserDefinedFieldId = 1, Value = "South", ContractIds = [ids[0]] });

        var values = await _client.GetUserDefinedFieldsForContractsQueryAsync(new GetContractUserDefinedFieldValues { ContractIds = ids, UserDefinedFieldIds = [3] });
        Assert.Equal(ids, values.ContractUserDefinedFields!.Select(v => v.ContractId));
        Assert.All(values.ContractUserDefinedFields!, v => Assert.Equal("High", v.Value));
        // An unknown field id rejects the whole bulk request with 400, even though every contract
        // id is valid.
        Assert.Equal(400, await StatusOfAsync(() => _client.BulkUpdateContractUDFAsync(new CreateUpdateContractUserDefinedFieldInput { UserDefinedFieldId = 99, ContractIds = ids })));
    }

    [Fact]
    public async Task Documents_upload_list_download_and_update_meta()
    {
        var contractId = await NewContractAsync("With documents");
        // Each upload sends the same small PDF body with version "v1". Only the description and
        // file name differ, and only the new document id is returned.
        async Task<int> UploadAsync(string description, string fileName) => (await _client.CreateContractDocumentAsync(contractId, description, "v1", 1,
            new FileParameter(new MemoryStream("%PDF-1.4"u8.ToArray()), fileName, "application/pdf"))).DocumentId;
        var signed = await UploadAsync("Signed copy", "signed.pdf");
        var draft = await UploadAsync("Draft", "draft.pdf");

        // When the last argument is true, the listing is expected to carry no content, so Data is
        // null.
        var listed = Assert.Single(await _client.GetContractDocumentsAsync(signed.ToString(), null, true));
        Assert.Equal(("signed.pdf", null), (listed.FileName, listed.Data));
        Assert.Equal([signed, draft], (await _client.GetContractDocumentsAsync(null, contractId.ToString(), null)).Select(d => d.DocumentId));
        // "DRAFT" is expected to match the description "Draft" regardless of case. With false as
        // the last argument, the bytes are expected back unchanged.
        var byContract = Assert.Single(await _client.GetContractDocumentsByContractIdAsync(contractId, "DRAFT", false));
        Assert.Equal("%PDF-1.4"u8.ToArray(), byContract.Data);
        // The test checks only that fetching an existing document does not throw.
        await _client.GetDocumentByIdAsync(draft);

        await _client.UpdateContractDocumentMetaAsync(new UpdateDocumentMetaInput { DocumentId = draft, Description = "Final", DocumentFolderId = 2 });
        var updated = Assert.Single(await _client.GetContractDocumentsAsync(draft.ToString(), null, true));
        // The description and folder change, while the version given at upload is expected to stay
        // "v1".
        Assert.Equal(("Final", 2, "v1"), (updated.Description, updated.DocumentFolderId, updated.DocumentVersion));
        Assert.Equal(404, await StatusOfAsync(() => _client.GetDocumentByIdAsync(9999)));
    }

    [Fact]
    public async Task Counterparties_are_created_deactivated_and_found_with_includeInactive()
    {
        var reference = Unique("REF");
        var id = (await _client.CreateCounterpartyAsync(new CreateCounterpartyInput { Name = "Brass Ltd", Reference = reference })).CounterpartyId;
        await _client.UpdateCounterpartyAsync(new UpdateCounterpartyInput { CounterpartyId = id, IsActive = false });

        // After deactivation, the plain filtered listing is expected to hide the counterparty.
        Assert.Empty((await _client.GetCounterpartiesAsync(null, null, reference, null, null, null, null)).Counterparties!);
        // The lower-cased reference still matches, so reference matching ignores case.
        // IncludeInactive brings back the deactivated record.
        var found = await _client.GetCounterpartiesQueryAsync(new GetCounterpartyFilter { Reference = reference.ToLowerInvariant(), IncludeInactive = true });
        Assert.Equal(("Brass Ltd", false), (Assert.Single(found.Counterparties!).Name, found.Counterparties!.Single().IsActive));
        // Updating a missing counterparty gives 404, whereas a missing counterparty referenced
        // inside a new contact gives 400.
        Assert.Equal(404, await StatusOfAsync(() => _client.UpdateCounterpartyAsync(new UpdateCounterpartyInput { CounterpartyId = 9999 })));
    }

    [Fact]
    public async Task Contacts_are_filtered_by_counterparty_and_email_and_updated()
    {
        var counterpartyName = Unique("Contact Co");
        var counterpartyId = await NewCounterpartyAsync(counterpartyName);
        var id = (await _client.CreateContactAsync(new CreateContactInput { CounterpartyId = counterpartyId, Name = "Dee", Email = "dee@example.com" })).ContactId;
        await _client.CreateContactAsync(new CreateContactInput { CounterpartyId = counterpartyId, Name = "Eve", Email = "eve@example.com" });
        // Only the name is sent. The email filter below still finds the contact, so the email is
        // expected to stay as it was.
        await _client.UpdateContactAsync(new UpdateContactInput { ContactId = id, Name = "Dee Smith" });

        // The counterparty name in upper case and a mixed-case email are expected to match, and
        // they narrow two contacts down to one.
        var found = await _client.GetContactsAsync(null, counterpartyName.ToUpperInvariant(), null, null, null, "DEE@example.com", null, null, null, null);
        Assert.Equal((id, "Dee Smith"), (Assert.Single(found.Contacts!).ContactId, found.Contacts!.Single().Name));
        Assert.Equal(400, await StatusOfAsync(() => _client.CreateContactAsync(new CreateContactInput { CounterpartyId = 9999, Name = "Nobody" })));
    }

    [Fact]
    public async Task Users_have_unique_logins_and_are_updated_and_filtered()
    {
        var login = Unique("fay");
        var id = (await _client.CreateUserAsync(new CreateUserInput { Name = "Fay", Email = "fay@example.com", Login = login })).UserId;
        Assert.Equal(400, await StatusOfAsync(() => _client.CreateUserAsync(new CreateUserInput { Name = "Fay 2", Email = "fay2@example.com", Login = login.ToUpperInvariant() })));
        await _client.UpdateUserAsync(new UpdateUserInput { UserId = id, IsActive = false });

        // The user is inactive, so a search by login alone is expected to return nothing.
        Assert.Empty((await _client.GetUsersAsync(null, null, null, login, null, null, null, null)).Users!);
        // The true argument is what brings the inactive user back, together with the name and
        // login filters.
        var user = Assert.Single((await _client.GetUsersAsync(null, "fay", null, login, null, true, null, null)).Users!);
        Assert.Equal((id, false), (user.UserId, user.IsActive));
    }
}
