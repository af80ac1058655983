/*
 * Runs the command tied to an operation or checkpoint for a client, or, for a material-intake
 * command, opens the material registration dialog instead. A checkpoint takes its own type's
 * command and falls back to its operation type's command. An operation takes its operation type's
 * command. For a closed operation with a known fiscal year and end month, nothing runs unless the
 * client already has documents for that period. Otherwise the shared command runner is loaded with
 * the command and context and run. Its refresh flag and new operation id are then copied to this
 * task's properties.
 */
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base.Modules.MaterialModule.Views;
using Cyvevia.Bureau.Base.Modules.MaterialModule.ViewModels;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using System;
using System.Linq;

namespace Cyvevia.Bureau.Base.Modules.DocumentModule.Model.Tasks.Impl
{
    public class RunNjCommandFromOperationBaseTask : IRunNjCommandFromOperationBaseTask
    {
        /// <summary>
        /// Resolved once in the constructor and reused by every Do call; each call overwrites all
        /// its inputs before running it.
        /// </summary>
        private readonly INjCommandRunnerTask commandRunner;
        private readonly IDocumentDbFacade docDbFacade;
        private readonly ISetupConfigurator configurator;

        public RunNjCommandFromOperationBaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            this.commandRunner = configurator.Resolve<INjCommandRunnerTask>();
            this.docDbFacade = configurator.Resolve<IDocumentDbFacade>();
        }

        /// <summary>
        /// Set by the material dialog path or copied from the runner; Do never clears it, so a true
        /// value from an earlier call survives calls that return early.
        /// </summary>
        public bool IsRefreshClientOnExecute { get; set; }
        /// <summary>
        /// Only assigned after a successful runner call; other paths leave the previous value.
        /// </summary>
        public int NewlyAddedOperationId { get; set; }

        #region Public methods
        /// <returns> true if success otherwise false</returns>
        public bool Do(OperationBase operationObject, Person client, NjOperationCommandParameters parameters, string analyticNamePrefix)
        {
            try
            {
                Command command = null;
                FiscalYear operationFiscalYear = null;
                OperationBase operationBase = null;
                // Starts true so that only a document lookup that actually ran and found nothing
                // can block the command.
                bool any = true;
                int? operationEndMonth = null;

                CheckPoint checkpointToRunFrom = operationObject as CheckPoint;
                if (checkpointToRunFrom != null)
                {
                    // The checkpoint type's command wins; the operation type's command is used
                    // only when the checkpoint type has none.
                    command = checkpointToRunFrom.CheckPointType.Command;
                    if (command == null && checkpointToRunFrom.Operation != null && checkpointToRunFrom.Operation.OperationType != null
                        && checkpointToRunFrom.Operation.OperationType.Command != null)
                    {
                        command = checkpointToRunFrom.Operation.OperationType.Command;
                    }

                    // Fiscal year and end month come from the checkpoint's parent operation and
                    // feed both the dialog start values and the closed-operation check.
                    operationFiscalYear = checkpointToRunFrom.Operation.FiscalYear;
                    operationEndMonth = checkpointToRunFrom.Operation.EndMonth;
                    operationBase = checkpointToRunFrom.Operation;

                    // Material-intake commands return true here, skipping the closed-operation
                    // check and the command runner entirely.
                    if (command != null && command.CommandType != null && command.CommandType.GuidIdentifier == Cyvevia.Bureau.Data.Services.CommandTypes.Impl.CommandTypesRefData.MaterialInlamningCommandTypeGuid)
                    {
                        INewMaterialFileVM newFileVM = this.configurator.Resolve<INewMaterialFileVM>();
                        newFileVM.Client = client;
                        newFileVM.SetStartValues(checkpointToRunFrom.Operation, operationEndMonth, operationFiscalYear);
                        DialogProvider.DialogOptions dialogOptions = new DialogProvider.DialogOptions
                        {
                            AllowResize = false,
                            DialogTitle = ResourcesBureauBase.Register_Submitted_Material,
                            UseCloseButton = true,
                            WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                        };
                        DialogProvider.ShowDialog<NewMaterialFileView>(newFileVM, dialogOptions);

                        // Only ever sets the flag to true; closing the dialog without closing
                        // checkpoints leaves it as it was.
                        if (newFileVM.HasUserClosedAnyCheckPointsInDialog) IsRefreshClientOnExecute = true;
                        return true;
                    }
                }

                {
                    // When the object is an Operation, its own type command, fiscal year and end
                    // month replace whatever was set above; for other types operationBase stays
                    // null and the closed check is skipped.
                    var operation = operationObject as Operation;
                    if (operation != null)
                    {
                        command = operation.OperationType.Command;
                        operationFiscalYear = operation.FiscalYear;
                        operationBase = operationObject;
                        operationEndMonth = operation.EndMonth;
                    }
                }

                #region Check if it´s legal to add a DocumentNode linked to the operation

                // Example: a closed operation in fiscal year 7 with end month 12 looks up the
                // client's documents for year 7, month 12; an empty result shows the message below
                // and stops.
                if (operationBase != null && operationBase.IsClosed && operationFiscalYear != null && operationEndMonth != null)
                {
                    var docs = docDbFacade.GetDocuments(client.Id, operationFiscalYear.Id, (int)operationEndMonth);
                    any = docs.Any();
                }

                if (!any)
                {
                    DialogProvider.MessageBox.Ok.Show(
                                   string.Format(ResourcesBureauBase.Cant_Create_New_File_If_Operation_Is_Closed), ResourcesBureauBase.Command);
                    // Returns true even though nothing ran, since the user has already been told
                    // why.
                    return true;
                }

                #endregion

                if (command != null)
                {
                    // Runner exceptions are shown to the user and end in a false result rather
                    // than propagating.
                    try
                    {
                        commandRunner.NjCommand = command;
                        commandRunner.Client = client;
                        commandRunner.FiscalYear = operationFiscalYear;
                        // The runner receives the original object, so for a checkpoint it gets the
                        // checkpoint itself, not its parent operation.
                        commandRunner.OperationBase = operationObject;
                        commandRunner.AnalyticNamePrefix = analyticNamePrefix;
                        commandRunner.Parameters = parameters;
                        commandRunner.Do();

                        IsRefreshClientOnExecute = commandRunner.IsRefreshClientOnExecute;
                        NewlyAddedOperationId = commandRunner.NewlyAddedOperationId;
                        return true;
                    }
                    catch (Exception ex) { DialogProvider.MessageBox.Ok.Show(ex.Message, ResourcesBureauBase.Error); }
                }
                else DialogProvider.MessageBox.Ok.Show(
                                    string.Format(ResourcesBureauBase.Could_Not_Preform_Command), ResourcesBureauBase.Command);

                // Reached when no command was found or the runner threw.
                return false;
            }
            catch (Exception ex)
            {
                // Any other failure, such as during the document lookup or a dialog, is rethrown
                // wrapped with the original as inner exception.
                throw new Exception("Error running command", ex);
            }
        }
        #endregion
    }
}
