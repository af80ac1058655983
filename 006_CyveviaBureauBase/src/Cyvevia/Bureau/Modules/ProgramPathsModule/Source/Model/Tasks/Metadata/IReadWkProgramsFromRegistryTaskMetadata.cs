/*
 * Holds string constants that spell the four member names of IReadWkProgramsFromRegistryTask, each
 * value equal to its constant's name.
 */
namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks.Metadata
{
    public static class IReadWkProgramsFromRegistryTaskMetadata
    {
        public const string Do = "Do";
        public const string GetPathForWkAppNameFromRegistry = "GetPathForWkAppNameFromRegistry";
        public const string GetTimeViewAppInfo = "GetTimeViewAppInfo";
        public const string GetLocalMachineBureauExePath = "GetLocalMachineBureauExePath";
    }
}
