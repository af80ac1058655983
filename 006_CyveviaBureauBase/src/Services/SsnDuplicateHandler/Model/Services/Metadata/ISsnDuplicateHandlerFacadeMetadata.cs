/*
 * Name constants for the eight ISsnDuplicateHandlerFacade methods, split into the four agent
 * getters and the four yes-or-no checks. SsnDuplicateHandlerFacadeMetadata repeats the same eight
 * values, so a rename touches both classes.
 */
namespace Cyvevia.Bureau.Base.Services.SsnDuplicateHandler.Model.Services.Metadata
{
    public static class ISsnDuplicateHandlerFacadeMetadata {
        public const string GetDefaultClientMonitorAgent = "GetDefaultClientMonitorAgent";
        public const string GetDefaultAdministratorMonitorAgent = "GetDefaultAdministratorMonitorAgent";
        public const string GetDefaultSubjectMonitorAgent = "GetDefaultSubjectMonitorAgent";
        public const string GetSingleDialogSubjectMonitorAgent = "GetSingleDialogSubjectMonitorAgent";


        public const string CanSaveAsNewClient = "CanSaveAsNewClient";
        public const string CanSaveAsNewAdministrator = "CanSaveAsNewAdministrator";
        public const string CanSaveAsNewSubject = "CanSaveAsNewSubject";
        public const string CanChangeIsLiquidation = "CanChangeIsLiquidation";

    }
}
