/*
 * Maps a TimeView service operation result onto the bureau integration result: only Success
 * becomes Ok, and every other OperationResultEnum value becomes Error.
 */
#region

using Cyvevia.Bureau.Integration.Common.Enums;

using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

#endregion

namespace Cyvevia.Bureau.TimeViewIntegration.Converters
{
    public static class ServiceResultConverter
    {
        #region Public Methods and Operators

        public static BureauIntegrationResultEnum
            ToBureauIntegrationResult(OperationResultEnum operationResultEnum)
        {
            return operationResultEnum == OperationResultEnum.Success
                       ? BureauIntegrationResultEnum.Ok
                       : BureauIntegrationResultEnum.Error;
        }

        #endregion
    }
}
