namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming configurator and Do, each value equal to its name.
    /// </summary>
    public static class GetLatestSruWizardDllPathMetadata
    {
        public const string configurator = "configurator";
        public const string Do = "Do";
    }
}
