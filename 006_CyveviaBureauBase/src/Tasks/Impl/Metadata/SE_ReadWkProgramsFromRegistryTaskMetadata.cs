namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Log, Do, CheckIfProgramIsFileImportReady and
    /// FixErrorInTaxFileVersion. The last of these is absent from the DK_ and NO_ variants.
    /// </summary>
    public static class SE_ReadWkProgramsFromRegistryTaskMetadata
    {
        public const string Log = "Log";
        public const string Do = "Do";
        public const string CheckIfProgramIsFileImportReady = "CheckIfProgramIsFileImportReady";
        public const string FixErrorInTaxFileVersion = "FixErrorInTaxFileVersion";
    }
}
