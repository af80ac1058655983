using Cyvevia.Bureau.Data.Services.WorkTypes;
using Cyvevia.Bureau.Data.Services.WorkTypes.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The built-in work type catalogues of the three markets.
    /// </summary>
    public class DataServicesRefDataTests
    {
        [Fact]
        public void EachMarketsTravelWorkTypeIsSystemDefinedAndMatchedExactly()
        {
            var markets = new IWorkTypesRefDataBase[] { new SE_WorkTypesRefData(), new NO_WorkTypesRefData(), new DK_WorkTypesRefData() };
            foreach (var market in markets)
            {
                var travel = market.GetTransportWorkTypeGuid();
                Assert.True(market.IsSystemDefinedWorkTypeGuid(travel));
                // Stored GUIDs are compared as the constants spell them: another casing is a user-defined type.
                Assert.False(market.IsSystemDefinedWorkTypeGuid(travel.ToLowerInvariant()));
            }

            Assert.False(new SE_WorkTypesRefData().IsSystemDefinedWorkTypeGuid(DK_WorkTypesRefData.RejsetidGuid));
        }
    }
}
