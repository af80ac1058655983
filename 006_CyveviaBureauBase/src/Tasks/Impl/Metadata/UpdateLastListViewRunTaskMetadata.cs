namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming configurator, lastListViewRunDbFacade and Do, each value equal
    /// to its name.
    /// </summary>
    public static class UpdateLastListViewRunTaskMetadata
    {
        public const string configurator = "configurator";
        public const string lastListViewRunDbFacade = "lastListViewRunDbFacade";
        public const string Do = "Do";
    }
}
