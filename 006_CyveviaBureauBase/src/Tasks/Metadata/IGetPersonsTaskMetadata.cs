namespace Cyvevia.Bureau.Base.Tasks.Metadata
{
    /// <summary>
    /// Holds six string constants naming person lookups, each value equal to its name. All six also
    /// appear in GetPersonsTaskMetadata.
    /// </summary>
    public static class IGetPersonsTaskMetadata
    {
        public const string Do = "Do";
        public const string GetAllPersons = "GetAllPersons";
        public const string GetAllPersonsInOffice = "GetAllPersonsInOffice";
        public const string GetAllPersonsOfMine = "GetAllPersonsOfMine";
        public const string GetAdministrator = "GetAdministrator";
        public const string GetClient = "GetClient";
    }
}
