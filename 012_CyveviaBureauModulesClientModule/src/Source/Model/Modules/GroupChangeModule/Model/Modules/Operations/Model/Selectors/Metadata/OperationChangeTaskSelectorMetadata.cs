/*
 * Holds eleven string constants, each with a value equal to its own identifier; ten are lower
 * camelCase and one, SelectTemplate, is capitalised. Renaming a constant without changing its
 * string breaks that match.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Selectors.Metadata
{
    public static class OperationChangeTaskSelectorMetadata
    {
        public const string addNewOperation = "addNewOperation";
        public const string removeOperation = "removeOperation";
        public const string changeResponsibleAdmin = "changeResponsibleAdmin";
        public const string setEndDate = "setEndDate";
        public const string setStartDate = "setStartDate";
        public const string setStatus = "setStatus";
        public const string setCoWorker = "setCoWorker";
        public const string addNewFiscalYear = "addNewFiscalYear";
        public const string activeCheckPoint = "activeCheckPoint";
        public const string copyTimes = "copyTimes";
        public const string SelectTemplate = "SelectTemplate";
    }
}
