namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming five members, the setupConfigurator, clientDbFacade and
    /// guidService names among them, plus Do and DeleteInvoiceAddress. Each value equals its
    /// constant's name.
    /// </summary>
    public static class DeleteClientTaskMetadata
    {
        public const string setupConfigurator = "setupConfigurator";
        public const string clientDbFacade = "clientDbFacade";
        public const string guidService = "guidService";
        public const string Do = "Do";
        public const string DeleteInvoiceAddress = "DeleteInvoiceAddress";
    }
}
