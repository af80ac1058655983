/*
 * Decides whether an operation or checkpoint may change its closed state, and pushes operation
 * edits to the integration layer through an IIntegrationDataFacade resolved once at construction.
 * The checks funnel into IsTimeTrackedTopOperation, which admits a top-level Operation only while
 * the time view setting is on and only when its type and client are both time-tracked and active.
 * For such operations, closing is delegated to the facade's CanCloseOperation. The ShowError
 * variants wrap the plain methods and turn a refusal into a dialog or error message.
 */
using System.Collections.Generic;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Entities;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Common.Properties;
using Cyvevia.Bureau.Integration.Data.DataFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Integrations.Impl
{
    public class OperationIntegrationHelper : IOperationIntegrationHelper
    {
        #region Fields

        private readonly IIntegrationDataFacade integrationDataFacade;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OperationIntegrationHelper" /> class.
        /// </summary>
        /// <param name="configurator"></param>
        public OperationIntegrationHelper(ISetupConfigurator configurator)
        {
            integrationDataFacade = configurator.Resolve<IIntegrationDataFacade>();
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Get Time Tracked TopOperation Guid, Only time tracked top operation can have guid
        /// </summary>
        /// <param name="operationBase"></param>
        /// <returns></returns>
        public string GetTimeTrackedTopOperationGuid(OperationBase operationBase)
        {
            if (operationBase == null)
            {
                return null;
            }
            Operation operation = null;
            if (operationBase is Operation)
            {
                operation = operationBase as Operation;
            }
            // A checkpoint is judged by the operation it belongs to, so its GUID is that
            // operation's GUID.
            if (operationBase is CheckPoint)
            {
                operation = (operationBase as CheckPoint).Operation;
            }
            // An operation that has a template is replaced by that template, one level only; e.g.
            // a checkpoint on operation A whose OperationTemplate is T returns T's GUID if T
            // qualifies. Unlike IsTimeTrackedTopOperation, this path does not read UseTimeView.
            if (operation != null && operation.OperationTemplate != null)
            {
                operation = operation.OperationTemplate;
            }
            // A null or empty GUID ends the search with null before the type and client flags are
            // read.
            if (operation != null && !string.IsNullOrEmpty(operation.GuidIdentifier))
            {
                var parentOperation = operation;
                if (parentOperation.OperationType.IsTimeTracked && parentOperation.Client.IsTimeTracked &&
                    parentOperation.OperationType.IsActive && parentOperation.Client.IsActiveClient)
                {
                    return parentOperation.GuidIdentifier;
                }
            }
            return null;
        }

        /// <summary>
        /// CheckingTimeTracked before change
        /// </summary>
        /// <param name="operationBase"></param>
        /// <returns></returns>
        public bool CanChangeIsClosedForOperationBaseShowError(OperationBase operationBase)
        {
            string errorMessage;
            bool result = CanChangeIsClosedForOperationBase(operationBase, out errorMessage);
            // Only a refusal opens a dialog, with the message from the overload below shown under
            // the Information icon.
            if (!result)
            {
                DialogProvider.MessageBox.Ok.Show(errorMessage, ResourcesIntegrationCommon.Error, DialogServiceIconEnum.Information, false);
            }
            return result;
        }

        /// <summary>
        /// CheckingTimeTracked before change
        /// </summary>
        /// <param name="operationBase"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public bool CanChangeIsClosedForOperationBase(OperationBase operationBase, out string errorMessage)
        {
            // Only closing a time-tracked top operation goes through the integration check; an
            // already closed one falls through, so reopening is allowed with an empty message.
            if (IsTimeTrackedTopOperation(operationBase))
            {
                if (!operationBase.IsClosed)
                {
                    List<IntegrationCheckingEntity> proposedCheckResult;
                    // The cast holds because IsTimeTrackedTopOperation returns true only for an
                    // Operation. The message is built from the check entities whatever the result,
                    // so a passing check can still carry text.
                    bool result = integrationDataFacade.CanCloseOperation((Operation)operationBase, out proposedCheckResult);
                    errorMessage = ResultMessageHelper.GetIntegrationCheckingResult(proposedCheckResult);
                    return result;
                }
            }
            else if (operationBase is CheckPoint &&!(operationBase as CheckPoint).IsActive)
            {
                // An inactive checkpoint is refused in both directions, closing or reopening, with
                // a fixed resource message.
                errorMessage = Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Error_Cant_Change_Closed_For_Inactive_Checkpoint;
                return false;
            }
            errorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// CheckingTimeTracked before change
        /// </summary>
        /// <param name="operationBase"></param>
        /// <param name="checkingResult"></param>
        /// <returns></returns>
        public bool CanChangeIsClosedForOperationBase(OperationBase operationBase, out List<IntegrationCheckingEntity> checkingResult)
        {
            // Same integration check as the string overload but without the inactive checkpoint
            // rule, so an inactive checkpoint passes here.
            if (!operationBase.IsClosed && IsTimeTrackedTopOperation(operationBase))
            {
                bool result = integrationDataFacade.CanCloseOperation((Operation)operationBase, out checkingResult);
                return result;
            }
            checkingResult = new List<IntegrationCheckingEntity>();
            return true;
        }

        /// <summary>
        /// Save Changed Operation Base and return error if exist
        /// </summary>
        /// <param name="initialOperation"></param>
        /// <param name="savedOperation"></param>
        public void SaveChangedOperationBaseShowError(Operation initialOperation, Operation savedOperation)
        {
            IntegrationActionResultEntities errorOrDoubleMessage = SaveChangedOperationBase(initialOperation, savedOperation);
            // SaveChangedOperationBase returns null both when nothing was sent and when the
            // integration succeeded, so only a failure is shown.
            if (errorOrDoubleMessage != null)
            {
                ResultMessageHelper.ShowErrorMessage(errorOrDoubleMessage);
            }
        }

        /// <summary>
        /// SaveChanged Operation Base and return All result
        /// </summary>
        /// <param name="initialOperation"></param>
        /// <param name="savedOperation"></param>
        /// <returns></returns>
        public IntegrationActionResultEntities SaveChangedOperationBase(Operation initialOperation, Operation savedOperation)
        {
            // Nothing is sent when the facade has no extensions or either operation is missing;
            // the caller then sees null, the same as success.
            if (integrationDataFacade.HasExtensions() && initialOperation != null && savedOperation != null)
            {
                // InitializeEdit and FinalizeEdit bracket the single CreateOrUpdateClientOperation
                // call, and the result is checked only after FinalizeEdit has run.
                integrationDataFacade.InitializeEdit();
                var integrationResult = integrationDataFacade.CreateOrUpdateClientOperation(initialOperation, savedOperation, false, true, null, null);
                integrationDataFacade.FinalizeEdit();
                if (!integrationResult.Result)
                {
                    return integrationResult;
                }
            }
            return null;
        }

        /// <summary>
        /// Is Time Tracked Top Operation
        /// </summary>
        /// <param name="operationBase"></param>
        /// <returns></returns>
        public bool IsTimeTrackedTopOperation(OperationBase operationBase)
        {
            // With the time view off, no operation counts as time-tracked, so the checks above
            // skip the integration entirely.
            if (!BureauGeneralVersionSettings.UseTimeView)
            {
                return false;
            }
            if (!(operationBase is Operation))
            {
                return false;
            }
            var operation = operationBase as Operation;
            return operation.OperationTemplate == null && operation.OperationType.IsTimeTracked && operation.Client.IsTimeTracked &&
                operation.OperationType.IsActive && operation.Client.IsActiveClient;
        }

        #endregion Public Methods
    }
}
