using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    /// <summary>
    /// Contract for keeping operation types (task types) in step with TimeView. Each change has a
    /// Can* check that returns a bool and gives error text through an out string; the caller is
    /// expected to run the check before the matching CreateOrUpdateOperationType or
    /// DeleteOperationType call. Create and update share one method that takes the type before and
    /// after the change. Deletion is by guid string rather than by entity.
    /// </summary>
    public interface IOperationTypeIntegrationService : IIntegrationService
    {
        /// <summary>
        /// Can change status (time tracked) for operation type 
        /// </summary>
        /// <param name="operationType">Operation type</param>
        /// <param name="checkingResult">Errors text</param>
        /// <returns></returns>
        bool CanChangeTimeTrackedForOperationType(OperationType operationType, out string checkingResult);
        /// <summary>
        /// Check if possible to create or update operation type
        /// </summary>
        /// <param name="initialOperationType">Operation type before updating</param>
        /// <param name="savedOperationType">Operation type after updating</param>
        /// <param name="checkingResult">Errors text</param>
        /// <returns></returns>
        bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out string checkingResult);
        /// <summary>
        /// Check if possible to delete operation type
        /// </summary>
        /// <param name="operationType">Operation type</param>
        /// <param name="checkingResult">Errors text</param>
        /// <returns></returns>
        bool CanDeleteOperationType(OperationType operationType, out string checkingResult);
        /// <summary>
        /// Save operation type in TimeView
        /// </summary>
        /// <param name="initialOperationType">Operation type before updating</param>
        /// <param name="savedOperationType">Operation type after updating</param>
        /// <returns></returns>
        BureauIntegrationResultEnum CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType);
        /// <summary>
        /// Delete operation type in TimeView
        /// </summary>
        /// <param name="operationTypeGuid"></param>
        /// <returns></returns>
        BureauIntegrationResultEnum DeleteOperationType(string operationTypeGuid);
    }
}
