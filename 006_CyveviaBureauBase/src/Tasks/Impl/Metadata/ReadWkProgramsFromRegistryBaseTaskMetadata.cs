namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds fourteen string constants that name members of the registry program reader, each value
    /// equal to its name. The four members of IReadWkProgramsFromRegistryBaseTask appear here too.
    /// </summary>
    public static class ReadWkProgramsFromRegistryBaseTaskMetadata
    {
        /// <summary>
        /// Log, configurator and readWkRegisterKeysAndValuesTask are not members of the interface,
        /// and neither are the helper names after Do such as RemoveDigits and
        /// InsertSpaceAndYearBeforeTax.
        /// </summary>
        public const string Log = "Log";
        public const string configurator = "configurator";
        public const string readWkRegisterKeysAndValuesTask = "readWkRegisterKeysAndValuesTask";
        public const string Do = "Do";
        public const string GetLocalMachineBureauExePath = "GetLocalMachineBureauExePath";
        public const string GetExecPathFromRegistry = "GetExecPathFromRegistry";
        public const string CreateProgramName = "CreateProgramName";
        public const string RemoveDigits = "RemoveDigits";
        public const string GetPathForWkAppNameFromRegistry = "GetPathForWkAppNameFromRegistry";
        public const string GetTimeViewAppInfo = "GetTimeViewAppInfo";
        public const string GetTimeViewServicesInfo = "GetTimeViewServicesInfo";
        public const string InsertSpaceAndYearBeforeTax = "InsertSpaceAndYearBeforeTax";
        public const string IsFileImportReady = "IsFileImportReady";
        public const string GetDefaultTimeViewApplicationPath = "GetDefaultTimeViewApplicationPath";
    }
}
