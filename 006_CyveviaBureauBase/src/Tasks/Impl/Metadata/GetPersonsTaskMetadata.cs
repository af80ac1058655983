namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming systemFilterDataProvider, Do and eight person lookups, each
    /// value equal to its name.
    /// </summary>
    public static class GetPersonsTaskMetadata
    {
        public const string systemFilterDataProvider = "systemFilterDataProvider";
        public const string Do = "Do";
        public const string GetAllPersons = "GetAllPersons";
        public const string GetAllPersonsInOffice = "GetAllPersonsInOffice";
        public const string GetAllPersonsOfMine = "GetAllPersonsOfMine";
        /// <summary>
        /// GetAdministrators, GetClients and GetOfficials have no match in IGetPersonsTaskMetadata,
        /// while GetAdministrator and GetClient appear in both classes.
        /// </summary>
        public const string GetAdministrators = "GetAdministrators";
        public const string GetAdministrator = "GetAdministrator";
        public const string GetClient = "GetClient";
        public const string GetClients = "GetClients";
        public const string GetOfficials = "GetOfficials";
    }
}
