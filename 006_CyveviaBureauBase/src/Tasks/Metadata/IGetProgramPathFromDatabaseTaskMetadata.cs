namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds a single string constant, DoGetProgramPath, whose value equals its name.
    /// </summary>
    public static class IGetProgramPathFromDatabaseTaskMetadata
    {
        public const string DoGetProgramPath = "DoGetProgramPath";
    }
}
