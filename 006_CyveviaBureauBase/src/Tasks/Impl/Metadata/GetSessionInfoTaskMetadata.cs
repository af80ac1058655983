namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming configurator, appServices and Decorate, each value equal to
    /// its name.
    /// </summary>
    public static class GetSessionInfoTaskMetadata
    {
        public const string configurator = "configurator";
        public const string appServices = "appServices";
        public const string Decorate = "Decorate";
    }
}
