using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    /// <summary>
    /// Mediates with the appropriate integration services.
    /// </summary>
    /// <remarks>Any service interface should response some business functionality entity like: user, order etc. If for any entity exist more than one integration service, then you should create the relevant integration interface and inherit the service interface from him.</remarks>
    public interface IWorkTypeIntegrationFacade
    {
        #region Commands

        /// <summary>
        /// Adds the WorkType with the specified Guid to central system.
        /// </summary>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was added then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum AddWorkType(string workTypeGuid);

        /// <summary>
        /// Updates the WorkType with the specified Guid in central system.
        /// </summary>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was updated then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum UpdateWorkType(string workTypeGuid);

        /// <summary>
        /// Adds the WorkType to OperationType.
        /// </summary>
        /// <param name="operationType">The OperationType.</param>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was added to OperationType then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum AddWorkTypeToOperationType(OperationType operationType, string workTypeGuid);

        /// <summary>
        /// Removes the WorkType from OperationType.
        /// </summary>
        /// <param name="operationType">The OperationType.</param>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was removed from OperationType then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum RemoveWorkTypeFromOperationType(OperationType operationType, string workTypeGuid);

        /// <summary>
        /// Adds the WorkType to OperationType.
        /// </summary>
        /// <param name="operationTypeGuid">The OperationType GUID.</param>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was added to OperationType then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum AddWorkTypeToOperationType(string operationTypeGuid, string workTypeGuid);

        /// <summary>
        /// Removes the WorkType from OperationType.
        /// </summary>
        /// <param name="operationTypeGuid">The OperationType GUID.</param>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum. If the WorkType was removed from OperationType then the BureauIntegrationResultEnum.Ok otherwise the BureauIntegrationResultEnum.Error</returns>
        BureauIntegrationResultEnum RemoveWorkTypeFromOperationType(string operationTypeGuid, string workTypeGuid);

        #endregion
    }
}
