/*
 * Contract for integration checks on operations: finding the time-tracked top operation, testing
 * whether its closed state may change, and saving a changed operation.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Entities;

namespace Cyvevia.Bureau.Base.Integrations
{
    #region IOperationIntegrationHelper

    public interface IOperationIntegrationHelper
    {
        string GetTimeTrackedTopOperationGuid(OperationBase operationBase);
        bool IsTimeTrackedTopOperation(OperationBase operationBase);
        /// <summary>
        /// This variant has no error text output, unlike CanChangeIsClosedForOperationBase, which
        /// hands the reason back through its out parameter.
        /// </summary>
        bool CanChangeIsClosedForOperationBaseShowError(OperationBase operationBase);
        bool CanChangeIsClosedForOperationBase(OperationBase operationBase, out string errorMessage);
        void SaveChangedOperationBaseShowError(Operation initialOperation, Operation savedOperation);
        IntegrationActionResultEntities SaveChangedOperationBase(Operation initialOperation, Operation savedOperation);
    }
    #endregion //IOperationIntegrationHelper

}
