namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming container, appServices and Do, each value equal to its name.
    /// </summary>
    public static class RefreshTimeRegistrationCacheTaskMetadata
    {
        public const string container = "container";
        public const string appServices = "appServices";
        public const string Do = "Do";
    }
}
