namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming programPathsModuleServices, configurator and DoGetProgramPath,
    /// each value equal to its name.
    /// </summary>
    public static class GetProgramPathFromDatabaseTaskMetadata
    {
        public const string programPathsModuleServices = "programPathsModuleServices";
        public const string configurator = "configurator";
        public const string DoGetProgramPath = "DoGetProgramPath";
    }
}
