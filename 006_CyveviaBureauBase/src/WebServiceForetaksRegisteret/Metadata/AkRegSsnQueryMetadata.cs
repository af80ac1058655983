/*
 * Lists AkRegSsnQuery member names as constants. Log comes first, then three lower-camel-case
 * dependency names and Do. The helpers that follow cover auditors, client info, officials and
 * roles, cache access, name handling, company-type checks and IsValidSsnForQuery.
 */
namespace WebServiceForetaksRegisteret.Metadata
{
    /// <summary>
    /// Each value is the constant's own name. The class lives in
    /// WebServiceForetaksRegisteret.Metadata, outside the Cyvevia namespaces.
    /// </summary>
    public static class AkRegSsnQueryMetadata
    {
        public const string Log = "Log";

        /// <summary>
        /// These three are lower camel case, unlike the method names below.
        /// </summary>
        public const string objectStateManagerService = "objectStateManagerService";
        public const string queryCache = "queryCache";
        public const string configurator = "configurator";

        public const string Do = "Do";

        public const string AddAuditor = "AddAuditor";

        public const string SetClientInfo = "SetClientInfo";

        public const string SetClientOfficials = "SetClientOfficials";

        public const string AddRole = "AddRole";

        public const string SetValueFromAttribute = "SetValueFromAttribute";

        public const string GetFromCache = "GetFromCache";

        public const string AddXmlToCache = "AddXmlToCache";

        public const string GetFirstNameLastNameFromName = "GetFirstNameLastNameFromName";

        public const string PositionToOfficialTypeEnum = "PositionToOfficialTypeEnum";

        public const string FirstCharToUpper = "FirstCharToUpper";

        public const string StatusChecker = "StatusChecker";

        /// <summary>
        /// Three company-type names run from CheckCompanyType through WrongCompanyType.
        /// </summary>
        public const string CheckCompanyType = "CheckCompanyType";

        public const string CompareCompanyTypes = "CompareCompanyTypes";

        public const string WrongCompanyType = "WrongCompanyType";

        /// <summary>
        /// AddCompanyRole and AddPersonRole are separate names from the general AddRole above.
        /// </summary>
        public const string AddCompanyRole = "AddCompanyRole";

        public const string AddPersonRole = "AddPersonRole";

        public const string IsValidSsnForQuery = "IsValidSsnForQuery";
    }
}
