namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming setupConfigurator, personDbFacade and Do, each value equal to
    /// its name.
    /// </summary>
    public static class DeleteMemberTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string personDbFacade = "personDbFacade";
        public const string Do = "Do";
    }
}
