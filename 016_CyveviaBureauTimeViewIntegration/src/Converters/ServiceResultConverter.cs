/*
 * Converts the service proxy's operation result into the bureau's integration result through an
 * extension method, so callers can write result.ToBureauIntegrationResult().
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using OperationResultEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.OperationResultEnum;

namespace Cyvevia.Bureau.TimeViewIntegration.Converters
{
    public static class ServiceResultConverter
    {
        public static BureauIntegrationResultEnum ToBureauIntegrationResult(this OperationResultEnum operationResult)
        {
            switch(operationResult)
            {
                // Partial success and unsent data both become Error, so Ok comes back only for
                // Success or for a value not listed.
                case OperationResultEnum.Error:
                case OperationResultEnum.PartialSuccess:
                case OperationResultEnum.SomeDataNotSent:
                    return BureauIntegrationResultEnum.Error;
                case OperationResultEnum.Success:
                    return BureauIntegrationResultEnum.Ok;
                // Any value not listed here maps to Ok.
                default:
                    return BureauIntegrationResultEnum.Ok;
            }
        }
    }
}
