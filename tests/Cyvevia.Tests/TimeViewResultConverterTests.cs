/*
 * Checks how each service OperationResultEnum value folds through the ToBureauIntegrationResult
 * extension; only Success and NoEntityFound give Ok.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Xunit;

namespace Cyvevia.Tests
{
    public class TimeViewResultConverterTests
    {
        [Theory]
        [InlineData(OperationResultEnum.Success, BureauIntegrationResultEnum.Ok)]
        [InlineData(OperationResultEnum.Error, BureauIntegrationResultEnum.Error)]
        [InlineData(OperationResultEnum.PartialSuccess, BureauIntegrationResultEnum.Error)]
        [InlineData(OperationResultEnum.SomeDataNotSent, BureauIntegrationResultEnum.Error)]
        [InlineData(OperationResultEnum.NoEntityFound, BureauIntegrationResultEnum.Ok)]
        public void ServiceResultsFoldIntoTheTwoBureauResults(OperationResultEnum serviceResult, BureauIntegrationResultEnum expected)
        {
            Assert.Equal(expected, serviceResult.ToBureauIntegrationResult());
        }
    }
}
