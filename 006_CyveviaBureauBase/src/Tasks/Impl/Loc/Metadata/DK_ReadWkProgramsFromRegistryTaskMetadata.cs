/*
 * Holds string constants that spell the Log, Do and CheckIfProgramIsFileImportReady member names,
 * each value equal to its name.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Loc.Metadata
{
    public static class DK_ReadWkProgramsFromRegistryTaskMetadata
    {
        public const string Log = "Log";
        public const string Do = "Do";
        public const string CheckIfProgramIsFileImportReady = "CheckIfProgramIsFileImportReady";
    }
}
