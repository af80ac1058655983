namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming setupConfigurator, adminDbFacade and Do, each value equal to
    /// its name.
    /// </summary>
    public static class DeleteAdminTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string adminDbFacade = "adminDbFacade";
        public const string Do = "Do";
    }
}
