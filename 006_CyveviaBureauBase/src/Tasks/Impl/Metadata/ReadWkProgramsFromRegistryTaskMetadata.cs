namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Log, configurator, readWkProgramsFromRegistryBaseTask and the
    /// four interface members. The four match IReadWkProgramsFromRegistryTaskMetadata, and every
    /// value equals its name.
    /// </summary>
    public static class ReadWkProgramsFromRegistryTaskMetadata
    {
        public const string Log = "Log";
        public const string configurator = "configurator";
        public const string readWkProgramsFromRegistryBaseTask = "readWkProgramsFromRegistryBaseTask";
        public const string Do = "Do";
        public const string GetPathForWkAppNameFromRegistry = "GetPathForWkAppNameFromRegistry";
        public const string GetTimeViewAppInfo = "GetTimeViewAppInfo";
        public const string GetLocalMachineBureauExePath = "GetLocalMachineBureauExePath";
    }
}
