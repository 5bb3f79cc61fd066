// Signs in, prints the API info and the contract types, creates a counterparty and a contract, and reads the contract back.
// Usage: dotnet run --project examples/ValvaVel.Example -- <baseUrl> <clientId> <secret>
using System.Net.Http.Headers;
using ValvaVel;

// Shares one HttpClient with the client, so headers set on it here go out on every later request,
// the token call included. With fewer than three arguments, the indexing throws
// IndexOutOfRangeException before the try is reached. After that, any non-2xx answer ends the run
// as ApiException, which is printed and turned into exit code 1.
var http = new HttpClient();
http.DefaultRequestHeaders.Add("client_id", args[1]);
http.DefaultRequestHeaders.Add("secret", args[2]);
var client = new LanroRexConnectAPIClient(args[0], http);
try
{
    // Must come before the other calls, which rely on the bearer token the server handed back
    // being in the shared default headers.
    http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", await client.RequestTokenAsync());
    var info = await client.ApiInfoAsync();
    Console.WriteLine($"API {info.ApiVersion}, signed in as {info.ClientId}");
    var types = await client.GetContractTypesAsync(null, null);
    foreach (var t in types) Console.WriteLine($"Contract type {t.ContractTypeId}: {t.ContractTypeDescription}");

    // First throws InvalidOperationException if no type allows new contracts, and the catch below
    // does not handle it.
    var type = types.First(t => t.AllowNewContracts);
    var counterpartyId = (await client.CreateCounterpartyAsync(new CreateCounterpartyInput { Name = "Example Supplies Ltd" })).CounterpartyId;
    var contractId = (await client.CreateContractAsync(new CreateContractInput
    {
        ContractTitle = "Example contract", ContractTypeId = type.ContractTypeId, BusinessUnitId = type.BusinessUnitId,
        StatusTypeId = type.ContractTypeStatusTypes.First().StatusTypeId,
        Counterparties = [new CreateContractCounterpartyInput { CounterpartyId = counterpartyId }],
    })).ContractId;
    var contract = await client.GetContractByIdAsync(contractId);
    Console.WriteLine($"Contract {contract.ContractId}: {contract.ContractTitle}, counterparty {contract.Counterparties.First().CounterpartyName}");
    return 0;
}
catch (ApiException e)
{
    Console.Error.WriteLine($"The server answered {e.StatusCode}: {e.Response}");
    return 1;
}
