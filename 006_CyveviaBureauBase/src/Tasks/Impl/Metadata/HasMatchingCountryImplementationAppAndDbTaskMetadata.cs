namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Log and Do, each value equal to its name.
    /// </summary>
    public static class HasMatchingCountryImplementationAppAndDbTaskMetadata
    {
        public const string Log = "Log";
        public const string Do = "Do";
    }
}
