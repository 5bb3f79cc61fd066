// Stand-in for the LanroRex Connect API server, for tests and tries only: it keeps every record in memory,
// reads the tenant's configuration from seed.json, and accepts the ClientId and Secret of appsettings.json.
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ValvaVel;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
var seed = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(Path.Combine(app.Environment.ContentRootPath, "seed.json")))!;
var gate = new object();
var tokens = new Dictionary<string, string>();
var contracts = new Dictionary<int, ContractDetail>();
var documents = new Dictionary<int, GetContractDocumentResult>();
var counterparties = new Dictionary<int, Counterparty>();
var contacts = new Dictionary<int, Contact>();
var users = new Dictionary<int, LanroRexUser>();

app.Use(async (c, next) =>
{
    var auth = c.Request.Headers.Authorization.ToString();
    bool known;
    lock (gate) known = auth.StartsWith("Bearer ") && tokens.ContainsKey(auth[7..]);
    if (c.Request.Path == "/token" || known) await next();
    else c.Response.StatusCode = 401;
});

Map("POST", "/token", (c, _) =>
{
    string clientId = c.Request.Headers["client_id"].ToString(), secret = c.Request.Headers["secret"].ToString();
    if (clientId != app.Configuration["ClientId"] || secret != app.Configuration["Secret"]) throw new Fail(401, "Unknown client_id or secret.");
    var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
    tokens[token] = clientId;
    return token;
});
Map("GET", "/info", (c, _) => new ApiInfoResponse
{
    ApiVersion = typeof(Fail).Assembly.GetName().Version?.ToString(),
    ClientId = tokens[c.Request.Headers.Authorization.ToString()[7..]],
});

Map("GET", "/configuration/contracttypes", (c, _) => { var q = Query<Lookup>(c); return seed.ContractTypes.Where(t => (q.Id == null || t.ContractTypeId == q.Id) && Has(t.ContractTypeDescription, q.Name)); });
Map("GET", "/configuration/roletypes", (c, _) => { var q = Query<Lookup>(c); return seed.RoleTypes.Where(t => q.Id == null || t.RoleTypeId == q.Id); });
Map("GET", "/configuration/statustypes", (c, _) => { var q = Query<Lookup>(c); return seed.StatusTypes.Where(t => q.Id == null || t.StatusTypeId == q.Id); });
Map("GET", "/configuration/remindertypes", (c, _) => { var q = Query<Lookup>(c); return seed.ReminderTypes.Where(t => q.Id == null || t.ReminderTypeId == q.Id); });
Map("GET", "/configuration/datetypes", (c, _) => { var q = Query<Lookup>(c); return seed.DateTypes.Where(t => q.Id == null || t.DateTypeId == q.Id); });
Map("GET", "/configuration/contracts/userdefinedfields", (c, _) =>
{
    var q = Query<Lookup>(c);
    var (page, next) = Page(seed.ContractFields.Where(f => (q.Id == null || f.UserDefinedFieldId == q.Id) && Has(f.FieldName, q.Name) && Same(f.Tag, q.Tag)), f => f.UserDefinedFieldId, q.PageSize, q.StartAfterCursor);
    return new ContractUserDefinedFieldDefinitionQueryResult { UserDefinedFields = page, NextPageCursor = next };
});
Map("GET", "/configuration/counterparties/userdefinedfields", (c, _) => { var q = Query<Lookup>(c); return seed.CounterpartyFields.Where(f => (q.Id == null || f.UserDefinedFieldId == q.Id) && Has(f.FieldName, q.Name) && Same(f.Tag, q.Tag)); });
Map("GET", "/configuration/contracts/userdefinedfields/{id:int}/dropdownitems", (c, _) => Find(seed.ContractDropDownItems, Id(c)));
Map("GET", "/configuration/counterparties/userdefinedfields/{id:int}/dropdownitems", (c, _) => Find(seed.CounterpartyDropDownItems, Id(c)));
Map("GET", "/businessunits", (c, _) => { var q = Query<Lookup>(c); return seed.BusinessUnits.Where(b => (q.Id == null || b.BusinessUnitId == q.Id) && Has(b.BusinessUnitName, q.Name) && (!b.IsAccessAllBusinessUnit || q.IncludeAccessAllBusinessUnit == true)); });
Map("GET", "/securitygroups", (c, _) => { var q = Query<Lookup>(c); return seed.SecurityGroups.Where(g => (q.Id == null || g.SecurityGroupId == q.Id) && Has(g.SecurityGroupName, q.Name)); });

Map("POST", "/contracts", (_, body) =>
{
    var input = Read<CreateContractInput>(body);
    Check(seed.ContractTypes.Any(t => t.ContractTypeId == input.ContractTypeId && t.AllowNewContracts), $"Contract type {input.ContractTypeId} does not exist or takes no new contracts.");
    Check(seed.StatusTypes.Any(s => s.StatusTypeId == input.StatusTypeId), $"Status type {input.StatusTypeId} does not exist.");
    Check(input.MasterContractId == null || contracts.ContainsKey(input.MasterContractId.Value), $"Master contract {input.MasterContractId} does not exist.");
    foreach (var date in input.ContractDates ?? [])
        Check(seed.DateTypes.Any(d => d.DateTypeId == date.DateTypeId), $"Date type {date.DateTypeId} does not exist.");
    foreach (var field in input.ContractUserDefinedFields ?? [])
        Check(seed.ContractFields.Any(f => f.UserDefinedFieldId == field.UserDefinedFieldId), $"Field {field.UserDefinedFieldId} is not defined.");
    var contract = new ContractDetail
    {
        ContractId = contracts.Count + 1, ContractTitle = input.ContractTitle, ContractTypeId = input.ContractTypeId, BusinessUnitId = input.BusinessUnitId,
        Summary = input.Summary, StatusTypeId = input.StatusTypeId, MasterContractId = input.MasterContractId, ContractOwners = input.ContractOwners,
        Counterparties = (input.Counterparties ?? []).Select(p => ContractCounterparty(p.CounterpartyId, p.CounterpartyContacts)).ToList(),
        ContractUserDefinedFields = [], ContractDates = input.ContractDates, Comments = input.Comments, LastModifiedUtc = DateTimeOffset.UtcNow,
    };
    foreach (var field in input.ContractUserDefinedFields ?? []) SetField(contract, field.UserDefinedFieldId, field.Value);
    contracts[contract.ContractId] = contract;
    return new CreateUpdateContractResult { ContractId = contract.ContractId };
});
Map("PUT", "/contracts", (_, body) =>
{
    var input = Read<UpdateContractInput>(body);
    var contract = Find(contracts, input.ContractId);
    Check(input.StatusTypeId == null || seed.StatusTypes.Any(s => s.StatusTypeId == input.StatusTypeId), $"Status type {input.StatusTypeId} does not exist.");
    var kept = contract.Counterparties!.ToList();
    foreach (var p in input.Counterparties ?? [])
    {
        kept.RemoveAll(x => x.CounterpartyId == p.CounterpartyId);
        if (!p.RemoveCounterparty) kept.Add(ContractCounterparty(p.CounterpartyId, p.CounterpartyContacts));
    }
    contract.Counterparties = kept;
    contract.ContractTitle = input.ContractTitle ?? contract.ContractTitle;
    contract.Summary = input.Summary ?? contract.Summary;
    contract.StatusTypeId = input.StatusTypeId ?? contract.StatusTypeId;
    contract.LastModifiedUtc = DateTimeOffset.UtcNow;
    return new CreateUpdateContractResult { ContractId = contract.ContractId };
});
Map("GET", "/contracts/{id:int}", (c, _) => WithChildren(Find(contracts, Id(c))));
Map("GET", "/contracts", (c, _) => SearchContracts(Query<GetContractFilter>(c)));
Map("POST", "/contracts/query", (_, body) => SearchContracts(Read<GetContractFilter>(body)));
Map("POST", "/contracts/userdefinedfields/query", (_, body) =>
{
    var input = Read<GetContractUserDefinedFieldValues>(body);
    return new ContractUserDefinedFieldQueryResult
    {
        ContractUserDefinedFields = contracts.Values.Where(x => input.ContractIds.Contains(x.ContractId)).SelectMany(x => x.ContractUserDefinedFields!)
            .Where(v => input.UserDefinedFieldIds == null || input.UserDefinedFieldIds.Contains(v.UserDefinedFieldId)).ToList(),
    };
});
Map("PUT", "/contracts/userdefinedfields", (_, body) =>
{
    var input = Read<CreateUpdateContractUserDefinedFieldInput>(body);
    Check(seed.ContractFields.Any(f => f.UserDefinedFieldId == input.UserDefinedFieldId), $"Field {input.UserDefinedFieldId} is not defined.");
    var updated = input.ContractIds.Where(contracts.ContainsKey).Distinct().ToList();
    foreach (var id in updated) SetField(contracts[id], input.UserDefinedFieldId, input.Value);
    return new CreateUpdateContractUserDefinedFieldResult { UpdatedContractIds = updated };
});

Map("POST", "/contracts/{id:int}/documents", (c, _) =>
{
    var contract = Find(contracts, Id(c));
    var form = c.Request.HasFormContentType ? c.Request.Form : throw new Fail(400, "A multipart form is required.");
    var file = form.Files["documentFile"] ?? throw new Fail(400, "documentFile is required.");
    using var data = new MemoryStream();
    file.CopyTo(data);
    var folder = form["documentFolderId"].ToString();
    var document = new GetContractDocumentResult
    {
        DocumentId = documents.Count + 1, ContractId = contract.ContractId, Description = form["description"].FirstOrDefault(),
        DocumentVersion = form["documentVersion"].FirstOrDefault(), DocumentFolderId = folder == "" ? null : int.Parse(folder), FileName = file.FileName, Data = data.ToArray(),
    };
    documents[document.DocumentId] = document;
    return new CreateNewDocumentResponse { DocumentId = document.DocumentId };
});
Map("GET", "/documents", (c, _) =>
{
    var q = Query<DocumentFilter>(c);
    List<int>? documentIds = q.DocumentIds == null ? null : Ids(q.DocumentIds), contractIds = q.ContractIds == null ? null : Ids(q.ContractIds);
    return Documents(documents.Values.Where(d => (documentIds == null || documentIds.Contains(d.DocumentId)) && (contractIds == null || contractIds.Contains(d.ContractId))), q.ExcludeData);
});
Map("GET", "/contracts/{id:int}/documents", (c, _) =>
{
    var (q, contractId) = (Query<DocumentFilter>(c), Id(c));
    return Documents(documents.Values.Where(d => d.ContractId == contractId && (Has(d.Description, q.ContainsValue) || Has(d.FileName, q.ContainsValue))), q.ExcludeData);
});
Map("GET", "/documents/{id:int}", (c, _) =>
{
    var document = Find(documents, Id(c));
    return Results.File(document.Data!, "application/octet-stream", document.FileName);
});
Map("PUT", "/documents/meta", (_, body) =>
{
    var input = Read<UpdateDocumentMetaInput>(body);
    JsonConvert.PopulateObject(body, Find(documents, input.DocumentId));
    return new UpdateDocumentMetaInformationResponse { DocumentId = input.DocumentId };
});

Map("GET", "/counterparties", (c, _) => SearchCounterparties(Query<GetCounterpartyFilter>(c)));
Map("POST", "/counterparties/query", (_, body) => SearchCounterparties(Read<GetCounterpartyFilter>(body)));
Map("POST", "/counterparties", (_, body) =>
{
    var input = Read<CreateCounterpartyInput>(body);
    var counterparty = new Counterparty { CounterpartyId = counterparties.Count + 1, Name = input.Name, Reference = input.Reference, IsActive = true, LastModifiedUtc = DateTimeOffset.UtcNow };
    counterparties[counterparty.CounterpartyId] = counterparty;
    return new CreateUpdateCounterpartyResult { CounterpartyId = counterparty.CounterpartyId };
});
Map("PUT", "/counterparties", (_, body) =>
{
    var input = Read<UpdateCounterpartyInput>(body);
    Changed(Find(counterparties, input.CounterpartyId), body);
    return new CreateUpdateCounterpartyResult { CounterpartyId = input.CounterpartyId };
});

Map("GET", "/contacts", (c, _) =>
{
    var q = Query<ContactFilter>(c);
    var (page, next) = Page(contacts.Values.Where(x => counterparties[x.CounterpartyId] is var p
        && (q.CounterpartyId == null || p.CounterpartyId == q.CounterpartyId) && Has(p.Name, q.CounterpartyName) && Same(p.Reference, q.CounterpartyReference)
        && (q.ContactId == null || x.ContactId == q.ContactId) && Has(x.Name, q.ContactName) && Same(x.Email, q.ContactEmail)
        && (q.UpdatedAfterUtc == null || x.LastModifiedUtc > q.UpdatedAfterUtc) && (x.IsActive || q.IncludeInactive == true)), x => x.ContactId, q.PageSize, q.StartAfterCursor);
    return new ContactQueryResult { Contacts = page, NextPageCursor = next };
});
Map("POST", "/contacts", (_, body) =>
{
    var input = Read<CreateContactInput>(body);
    Check(counterparties.ContainsKey(input.CounterpartyId), $"Counterparty {input.CounterpartyId} does not exist.");
    var contact = new Contact { ContactId = contacts.Count + 1, CounterpartyId = input.CounterpartyId, Name = input.Name, Email = input.Email, IsActive = true, LastModifiedUtc = DateTimeOffset.UtcNow };
    contacts[contact.ContactId] = contact;
    return new CreateUpdateContactResult { ContactId = contact.ContactId };
});
Map("PUT", "/contacts", (_, body) =>
{
    var input = Read<UpdateContactInput>(body);
    Changed(Find(contacts, input.ContactId), body);
    return new CreateUpdateContactResult { ContactId = input.ContactId };
});

Map("GET", "/users", (c, _) =>
{
    var q = Query<UserFilter>(c);
    var (page, next) = Page(users.Values.Where(u => (q.Id == null || u.UserId == q.Id) && Has(u.Name, q.Name) && Same(u.Email, q.Email) && Same(u.Login, q.Login)
        && (q.UpdatedAfterUtc == null || u.LastModifiedUtc > q.UpdatedAfterUtc) && (u.IsActive || q.IncludeInactive == true)), u => u.UserId, q.PageSize, q.StartAfterCursor);
    return new LanroRexUserQueryResult { Users = page, NextPageCursor = next };
});
Map("POST", "/users", (_, body) =>
{
    var input = Read<CreateUserInput>(body);
    Check(!users.Values.Any(u => string.Equals(u.Login, input.Login, StringComparison.OrdinalIgnoreCase)), $"Login {input.Login} is taken.");
    var user = new LanroRexUser { UserId = users.Count + 1, Name = input.Name, Email = input.Email, Login = input.Login, IsActive = true, LastModifiedUtc = DateTimeOffset.UtcNow };
    users[user.UserId] = user;
    return new CreateUpdateUserResult { UserId = user.UserId };
});
Map("PUT", "/users", (_, body) =>
{
    var input = Read<UpdateUserInput>(body);
    Changed(Find(users, input.UserId), body);
    return new CreateUpdateUserResult { UserId = input.UserId };
});

app.Run();

// Every route runs under one lock; a result is written as JSON with Newtonsoft.Json unless it is an IResult.
void Map(string method, string route, Func<HttpContext, string, object?> handle) => app.MapMethods(route, [method], async (HttpContext c) =>
{
    if (c.Request.HasFormContentType) await c.Request.ReadFormAsync();
    var body = await new StreamReader(c.Request.Body).ReadToEndAsync();
    try
    {
        lock (gate)
        {
            var result = handle(c, body);
            return result as IResult ?? Results.Content(JsonConvert.SerializeObject(result), "application/json");
        }
    }
    catch (Fail fail) { return Results.Text(fail.Message, statusCode: fail.Status); }
});

T Read<T>(string body)
{
    T? value;
    try { value = JsonConvert.DeserializeObject<T>(body); }
    catch (JsonException e) { throw new Fail(400, e.Message); }
    if (value == null) throw new Fail(400, "A body is required.");
    var errors = new List<ValidationResult>();
    Check(Validator.TryValidateObject(value, new ValidationContext(value), errors, true), string.Join(" ", errors.Select(e => e.ErrorMessage)));
    return value;
}

T Query<T>(HttpContext c)
{
    try { return new JObject(c.Request.Query.Select(p => new JProperty(p.Key, p.Value.ToString()))).ToObject<T>()!; }
    catch (Exception e) when (e is JsonException or FormatException) { throw new Fail(400, e.Message); }
}

int Id(HttpContext c) => int.Parse((string)c.Request.RouteValues["id"]!);

static void Check(bool ok, string message) { if (!ok) throw new Fail(400, message); }

static T Find<T>(Dictionary<int, T> items, int id) => items.TryGetValue(id, out var item) ? item : throw new Fail(404, $"{id} does not exist.");

static bool Has(string? value, string? part) => part == null || value?.Contains(part, StringComparison.OrdinalIgnoreCase) == true;

static bool Same(string? value, string? wanted) => wanted == null || string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase);

static List<int> Ids(string ids) =>
    ids.Split(',', StringSplitOptions.RemoveEmptyEntries).Select(i => int.TryParse(i, out var id) ? id : throw new Fail(400, $"{i} is no id.")).ToList();

// Ordered by id; the cursor is the last id returned, and NextPageCursor is set while more remain.
static (List<T> Page, string? Next) Page<T>(IEnumerable<T> items, Func<T, int> id, int? pageSize, string? cursor)
{
    var after = 0;
    Check(cursor == null || int.TryParse(cursor, out after), $"startAfterCursor {cursor} is no number.");
    var size = Math.Clamp(pageSize ?? 1000, 1, 1000);
    var rest = items.Where(x => id(x) > after).OrderBy(id).ToList();
    var page = rest.Take(size).ToList();
    return (page, rest.Count > size ? id(page[^1]).ToString() : null);
}

static List<JObject> Documents(IEnumerable<GetContractDocumentResult> found, bool? excludeData) => found.Select(d =>
{
    var document = JObject.FromObject(d);
    if (excludeData == true) document.Remove("data");
    return document;
}).ToList();

ContractCounterparty ContractCounterparty(int counterpartyId, ICollection<UpdateCounterpartyRolesInput>? roles)
{
    Check(counterparties.TryGetValue(counterpartyId, out var counterparty), $"Counterparty {counterpartyId} does not exist.");
    foreach (var role in roles ?? [])
        Check(contacts.TryGetValue(role.ContactId, out var contact) && contact.CounterpartyId == counterpartyId, $"Contact {role.ContactId} is not one of counterparty {counterpartyId}.");
    return new ContractCounterparty { CounterpartyId = counterpartyId, CounterpartyName = counterparty!.Name, CounterpartyContacts = roles };
}

// An update changes only the members that its body names; the wire names of input and record are the same.
static void Changed(object item, string body)
{
    var patch = JObject.Parse(body);
    patch["lastModifiedUtc"] = DateTimeOffset.UtcNow;
    JsonSerializer.CreateDefault().Populate(patch.CreateReader(), item);
}

void SetField(ContractDetail contract, int fieldId, string? value)
{
    contract.ContractUserDefinedFields = contract.ContractUserDefinedFields!.Where(v => v.UserDefinedFieldId != fieldId)
        .Append(new ContractUserDefinedFieldValue { ContractId = contract.ContractId, UserDefinedFieldId = fieldId, Value = value }).ToList();
    contract.LastModifiedUtc = DateTimeOffset.UtcNow;
}

ContractDetail WithChildren(ContractDetail contract)
{
    contract.ChildContracts = contracts.Values.Where(x => x.MasterContractId == contract.ContractId).Select(x => new RelatedChildContract { ChildContractId = x.ContractId, ContractTitle = x.ContractTitle }).ToList();
    return contract;
}

ContractQueryResult SearchContracts(GetContractFilter f)
{
    var master = f.RelatedContractsForId is int related && contracts.TryGetValue(related, out var r) ? r.MasterContractId : null;
    var (page, next) = Page(contracts.Values.Where(x => (f.Id == null || x.ContractId == f.Id)
        && (f.RelatedContractsForId == null || x.ContractId == master || x.MasterContractId == f.RelatedContractsForId)
        && (f.ContractTypeId == null || x.ContractTypeId == f.ContractTypeId) && Has(x.ContractTitle, f.Title)
        && (f.CounterpartyId == null || x.Counterparties!.Any(p => p.CounterpartyId == f.CounterpartyId))
        && (f.CounterpartyName == null || x.Counterparties!.Any(p => Has(p.CounterpartyName, f.CounterpartyName)))
        && (f.UpdatedAfterUtc == null || x.LastModifiedUtc > f.UpdatedAfterUtc)
        && (f.CustomFilters ?? []).All(cf => x.ContractUserDefinedFields!.Any(v => v.UserDefinedFieldId == cf.UserDefinedFieldId && v.Value == cf.Value))), x => x.ContractId, f.PageSize, f.StartAfterCursor);
    return new ContractQueryResult { Contracts = page.Select(WithChildren).ToList(), NextPageCursor = next };
}

CounterpartyQueryResult SearchCounterparties(GetCounterpartyFilter f)
{
    var (page, next) = Page(counterparties.Values.Where(x => (f.Id == null || x.CounterpartyId == f.Id) && Has(x.Name, f.Name) && Same(x.Reference, f.Reference)
        && (f.UpdatedAfterUtc == null || x.LastModifiedUtc > f.UpdatedAfterUtc) && (x.IsActive || f.IncludeInactive == true)), x => x.CounterpartyId, f.PageSize, f.StartAfterCursor);
    return new CounterpartyQueryResult { Counterparties = page, NextPageCursor = next };
}

public partial class Program;

class Fail(int status, string message) : Exception(message)
{
    public int Status => status;
}

record Lookup(int? Id, string? Name, string? Tag, bool? IncludeAccessAllBusinessUnit, int? PageSize, string? StartAfterCursor);

record DocumentFilter(string? DocumentIds, string? ContractIds, string? ContainsValue, bool? ExcludeData);

record ContactFilter(int? CounterpartyId, string? CounterpartyName, string? CounterpartyReference, int? ContactId, string? ContactName, string? ContactEmail,
    DateTimeOffset? UpdatedAfterUtc, bool? IncludeInactive, int? PageSize, string? StartAfterCursor);

record UserFilter(int? Id, string? Name, string? Email, string? Login, DateTimeOffset? UpdatedAfterUtc, bool? IncludeInactive, int? PageSize, string? StartAfterCursor);

record Seed(List<ContractType> ContractTypes, List<RoleTypeDefinition> RoleTypes, List<StatusTypeDefinition> StatusTypes, List<ReminderTypeDefinition> ReminderTypes,
    List<DateTypeDefinition> DateTypes, List<ContractUserDefinedFieldDefinition> ContractFields, Dictionary<int, List<DropDownItemDetails>> ContractDropDownItems,
    List<CounterpartyUserDefinedFieldDefinition> CounterpartyFields, Dictionary<int, List<DropDownItemDetails>> CounterpartyDropDownItems,
    List<BusinessUnit> BusinessUnits, List<SecurityGroup> SecurityGroups);
