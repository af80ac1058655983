/*
 * Two constants holding the names of the two IGetMatchesForChangeTask methods, each value equal to
 * its identifier.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Tasks.Metadata
{
    public static class IGetMatchesForChangeTaskMetadata
    {
        public const string GetMatchingOperations = "GetMatchingOperations";
        public const string GetMatchingCheckPoints = "GetMatchingCheckPoints";
    }
}
