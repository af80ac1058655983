namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming setupConfigurator, personDbFacade, partnerDataFacade and Do,
    /// each value equal to its name.
    /// </summary>
    public static class DeletePartnerTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string personDbFacade = "personDbFacade";
        public const string partnerDataFacade = "partnerDataFacade";
        public const string Do = "Do";
    }
}
