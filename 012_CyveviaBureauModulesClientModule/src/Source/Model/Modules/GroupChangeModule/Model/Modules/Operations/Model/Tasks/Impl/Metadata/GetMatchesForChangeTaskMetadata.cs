/*
 * Holds five string constants equal to their identifiers. GetMatchingOperations and
 * GetMatchingCheckPoints repeat the IGetMatchesForChangeTask method names; the remaining three
 * name nothing on that interface.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Impl.Metadata
{
    public static class GetMatchesForChangeTaskMetadata
    {
        public const string periodTypeNoPeriodEnum = "periodTypeNoPeriodEnum";
        public const string getYearIfExistsTask = "getYearIfExistsTask";
        public const string GetMatchingOperations = "GetMatchingOperations";
        public const string GetMatchingCheckPoints = "GetMatchingCheckPoints";
        public const string OperationBaseStatusResultModifier = "OperationBaseStatusResultModifier";
    }
}
