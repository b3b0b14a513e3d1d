#:project ../src/SOLRANEX.csproj
#:property PublishAot=false
// Runs FetchLookup, or FetchLookupWithSearch with a search text, and prints each item.
using Common.Message.LookupMessages;
using SOLRANEX.LookupManagement;

// Without an argument SearchTxt is null, so the plain FetchLookup runs; any argument switches to
// FetchLookupWithSearch.
var request = new FetchLookupReq { SearchTxt = args.FirstOrDefault() };
var response = request.SearchTxt == null ? new FetchLookup().Process(request) : new FetchLookupWithSearch().Process(request);
foreach (var item in response.Lookup)
{
    Console.WriteLine(item.Value + " " + item.Text);
}
