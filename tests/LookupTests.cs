/*
 * Runs both lookup operations on their lookup data: governorate 1 must yield values 101 then 102,
 * and search text AIR must keep only Cairo, so matching ignores case.
 */
using Common.Message.LookupMessages;
using SOLRANEX.LookupManagement;

[TestClass]
public class LookupTests
{
    [TestMethod]
    public void FetchLookupLeavesOutOtherFiltersAndRegion105()
    {
        var response = new FetchLookup().Process(new FetchLookupReq { GovernorateId = 1 });
        CollectionAssert.AreEqual(new[] { "101", "102" }, response.Lookup.Select(x => x.Value).ToArray());
    }

    [TestMethod]
    public void FetchLookupWithSearchKeepsTheTextsThatHoldIt()
    {
        var response = new FetchLookupWithSearch().Process(new FetchLookupReq { SearchTxt = "AIR" });
        CollectionAssert.AreEqual(new[] { "Cairo" }, response.Lookup.Select(x => x.Text).ToArray());
    }
}
