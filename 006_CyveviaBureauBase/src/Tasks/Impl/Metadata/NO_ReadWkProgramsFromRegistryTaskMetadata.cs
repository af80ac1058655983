namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Log, Do and CheckIfProgramIsFileImportReady, each value equal
    /// to its name.
    /// </summary>
    public static class NO_ReadWkProgramsFromRegistryTaskMetadata
    {
        public const string Log = "Log";
        public const string Do = "Do";
        public const string CheckIfProgramIsFileImportReady = "CheckIfProgramIsFileImportReady";
    }
}
