/*
 * String constants equal to their own names. A lower-case group names the agent factory and five
 * check tasks, each the camel-case form of a task interface name without its leading I; the
 * capitalised groups repeat the eight ISsnDuplicateHandlerFacade method names.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Impl.Metadata
{
    public static class SsnDuplicateHandlerFacadeMetadata
    {
        public const string ssnMonitorAgentFactory = "ssnMonitorAgentFactory";
        public const string canSaveSsnAsNewClientTask = "canSaveSsnAsNewClientTask";
        public const string canSaveSsnAsNewAdministratorTask = "canSaveSsnAsNewAdministratorTask";
        public const string canSaveSsnAsNewSubjectTask = "canSaveSsnAsNewSubjectTask";
        public const string canChangeClientTypeTask = "canChangeClientTypeTask";
        public const string canChangeIsLiquidatedTask = "canChangeIsLiquidatedTask";


        public const string GetDefaultClientMonitorAgent = "GetDefaultClientMonitorAgent";
        public const string GetDefaultAdministratorMonitorAgent = "GetDefaultAdministratorMonitorAgent";
        public const string GetDefaultSubjectMonitorAgent = "GetDefaultSubjectMonitorAgent";
        public const string GetSingleDialogSubjectMonitorAgent = "GetSingleDialogSubjectMonitorAgent";

        public const string CanSaveAsNewClient = "CanSaveAsNewClient";
        public const string CanSaveAsNewAdministrator = "CanSaveAsNewAdministrator";
        public const string CanSaveAsNewSubject = "CanSaveAsNewSubject";
        public const string CanChangeIsLiquidation = "CanChangeIsLiquidation";

        /// <summary>
        /// CanChangeClientType pairs with the canChangeClientTypeTask name above;
        /// ISsnDuplicateHandlerFacade declares no method of this name.
        /// </summary>
        public const string CanChangeClientType = "CanChangeClientType";


    }
}
