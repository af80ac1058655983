/*
 * Holds string constants, each equal to its identifier. Lowercase names for a log, services, a
 * query cache, a configurator and an official type come first, then PascalCase names for cache
 * handling, name and date parsing, role adding and company type checks.
 */
namespace Cyvevia.Bureau.Base.Services.AkReg.Impl.Metadata
{
    public static class SsnQueryBaseMetadata
    {
        /// <summary>
        /// Log is PascalCase even though it heads the group of lowercase field-style names.
        /// </summary>
        public const string Log = "Log";
        public const string objectStateManagerService = "objectStateManagerService";
        public const string queryCache = "queryCache";
        public const string configurator = "configurator";
        public const string officialTypeOther = "officialTypeOther";
        public const string Do = "Do";
        public const string GetFromCache = "GetFromCache";
        public const string AddXmlToCache = "AddXmlToCache";
        public const string GetFirstNameLastNameFromName = "GetFirstNameLastNameFromName";
        public const string FirstCharToUpper = "FirstCharToUpper";
        public const string SetValueFromAttribute = "SetValueFromAttribute";
        /// <summary>
        /// IsValidSsnForQuery, Do and GetWrongCompanyTypeString are also present, with the same
        /// values, in NO_AkRegSsnQueryMetadata.
        /// </summary>
        public const string IsValidSsnForQuery = "IsValidSsnForQuery";
        public const string AddRole = "AddRole";
        public const string GetFromDate = "GetFromDate";
        public const string CanAddOfficial = "CanAddOfficial";
        public const string CompareCompanyTypes = "CompareCompanyTypes";
        public const string WrongCompanyType = "WrongCompanyType";
        public const string GetWrongCompanyTypeString = "GetWrongCompanyTypeString";
    }
}
