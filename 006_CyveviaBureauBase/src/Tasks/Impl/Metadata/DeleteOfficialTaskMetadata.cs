namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming setupConfigurator, personDbFacade, Do and SetOfficialToNull,
    /// each value equal to its name.
    /// </summary>
    public static class DeleteOfficialTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string personDbFacade = "personDbFacade";
        public const string Do = "Do";
        public const string SetOfficialToNull = "SetOfficialToNull";
    }
}
