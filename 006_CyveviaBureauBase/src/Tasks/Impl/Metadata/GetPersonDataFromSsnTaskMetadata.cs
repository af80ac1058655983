namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming Log, configurator, personFromSsnQuery, Do and CanExecute, each
    /// value equal to its name.
    /// </summary>
    public static class GetPersonDataFromSsnTaskMetadata
    {
        public const string Log = "Log";
        public const string configurator = "configurator";
        public const string personFromSsnQuery = "personFromSsnQuery";
        public const string Do = "Do";
        public const string CanExecute = "CanExecute";
    }
}
