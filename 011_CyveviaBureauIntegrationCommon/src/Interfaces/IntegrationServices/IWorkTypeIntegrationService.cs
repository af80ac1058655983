using System.Collections.Generic;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    /// <summary>
    /// Provides the WorkType integration service methods.
    /// </summary>
    /// <remarks>Any service interface should inherit from a IIntegrationService, and this IIntegrationService should provide the required methods, which need to be provided from a any integration services.</remarks>
    public interface IWorkTypeIntegrationService : IIntegrationService
    {
        #region Queries

        #region Queries by WorkType Entity

        /// <summary>
        /// Determines whether WorkType can be activated or inactivated.
        /// </summary>
        /// <param name="workType">The WorkType.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>True, if the WorkType can be activated or inactivated otherwise false.</returns>
        bool CanActivateOrInactivateWorkType(WorkType workType, out string checkingResult);

        /// <summary>
        /// Determines whether WorkType can be deleted.
        /// </summary>
        /// <param name="workType">The WorkType.</param>
        /// <param name="checkingResult">The checking result.</param>
        /// <returns>True, if the WorkType can be deleted otherwise false.</returns>
        bool CanDeleteWorkType(WorkType workType, out string checkingResult);

        #endregion

        #endregion

        #region Commands

        /// <summary>
        /// Creates or updates the specified WorkType.
        /// </summary>
        /// <param name="workTypeGuid">The WorkType GUID to create or update.</param>
        /// <returns>The BureauIntegrationResultEnum.</returns>
        BureauIntegrationResultEnum CreateOrUpdateWorkType(string workTypeGuid);

        /// <summary>
        /// Deletes the WorkType with the specified Guid.
        /// </summary>
        /// <param name="workTypeGuid">The WorkType GUID.</param>
        /// <returns>The BureauIntegrationResultEnum.</returns>
        BureauIntegrationResultEnum DeleteWorkType(string workTypeGuid);

        /// <summary>
        /// Updates the added or removed WorkType for specified OperationType.
        /// </summary>
        /// <param name="operationType">The new OperationType.</param>
        /// <param name="savedOperationType">The saved OperationType.</param>
        /// <returns>The BureauIntegrationResultEnum list.</returns>
        List<BureauIntegrationResultEnum> UpdateWorkTypesForOperationType(OperationType operationType, OperationType savedOperationType);

        #endregion
    }
}
