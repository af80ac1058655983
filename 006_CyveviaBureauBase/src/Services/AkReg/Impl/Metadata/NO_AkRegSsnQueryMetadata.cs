/*
 * Holds string constants, each equal to its identifier, letter for letter. They open with eight
 * isUpdate names, then names for address parts, contact details, branch of trade, registration
 * date and two update-information holders. A fiscal year facade follows, then a long run of step
 * names from Do down to IsValidSsnForQuery.
 */
namespace Cyvevia.Bureau.Base.Services.AkReg.Impl.Metadata
{
    public static class NO_AkRegSsnQueryMetadata
    {
        /// <summary>
        /// These eight isUpdate names come as a group; a ninth, isUpdateCompanyRegistrationDate,
        /// sits further down.
        /// </summary>
        public const string isUpdateCompanyName = "isUpdateCompanyName";
        public const string isUpdateEmail = "isUpdateEmail";
        public const string isUpdateBranchOfCode = "isUpdateBranchOfCode";
        public const string isUpdatePostalAddress = "isUpdatePostalAddress";
        public const string isUpdateVisitingAddress = "isUpdateVisitingAddress";
        public const string isUpdateHeadQuater = "isUpdateHeadQuater";
        public const string isUpatePhone1 = "isUpatePhone1";
        public const string isUpdateUrl = "isUpdateUrl";

        /// <summary>
        /// Postal and visiting addresses use matching triples of Address2, PostalCode and City, in
        /// the same order.
        /// </summary>
        public const string postalAddressAddress2 = "postalAddressAddress2";
        public const string postalAddressPostalCode = "postalAddressPostalCode";
        public const string postalAddressCity = "postalAddressCity";
        public const string visitingAddressAddress2 = "visitingAddressAddress2";
        public const string visitingAddressPostalCode = "visitingAddressPostalCode";
        public const string visitingAddressCity = "visitingAddressCity";
        /// <summary>
        /// headQuarter, phone1 and url are lowercase counterparts of the isUpdate names above for
        /// the same fields.
        /// </summary>
        public const string headQuarter = "headQuarter";
        public const string phone1 = "phone1";
        public const string url = "url";
        public const string branchOfTradeDescription = "branchOfTradeDescription";
        public const string branchOfTradeCode = "branchOfTradeCode";
        public const string companyRegistrationDate = "companyRegistrationDate";
        public const string email = "email";
        public const string companyName = "companyName";
        /// <summary>
        /// serviceUpdateInformation and bureauUpdateInformation form a pair, one for each side of
        /// the comparison their names describe.
        /// </summary>
        public const string serviceUpdateInformation = "serviceUpdateInformation";
        public const string bureauUpdateInformation = "bureauUpdateInformation";
        /// <summary>
        /// This isUpdate name stands apart from the group of eight at the top of the class.
        /// </summary>
        public const string isUpdateCompanyRegistrationDate = "isUpdateCompanyRegistrationDate";
        public const string fiscalYearDbFacade = "fiscalYearDbFacade";
        /// <summary>
        /// Do has the same value as Do in SsnQueryBaseMetadata and as the method name in
        /// IPersonSsnQuery.
        /// </summary>
        public const string Do = "Do";
        public const string AddAuditor = "AddAuditor";
        public const string AddCompanyRole = "AddCompanyRole";
        public const string SetPersonInfo = "SetPersonInfo";
        public const string GetDataFromService = "GetDataFromService";
        public const string SetPersonInfoFromNode = "SetPersonInfoFromNode";
        public const string CheckIfUpdateRequired = "CheckIfUpdateRequired";
        public const string SetPersonBasicInfoDataFromNode = "SetPersonBasicInfoDataFromNode";
        public const string SetUpdateInformationToPresentInDialog = "SetUpdateInformationToPresentInDialog";
        public const string InitPersonInfo = "InitPersonInfo";
        public const string UpdatePersonBasicInfo = "UpdatePersonBasicInfo";
        public const string UpdateBranchOfTrade = "UpdateBranchOfTrade";
        public const string UpdateVisitingAddress = "UpdateVisitingAddress";
        public const string UpdatePostalAddress = "UpdatePostalAddress";
        public const string UpdateEmail = "UpdateEmail";
        public const string SetNaceCodeAndObjective = "SetNaceCodeAndObjective";
        public const string FormatNaceCode = "FormatNaceCode";
        public const string AddKommuneNameToKommuneCodeFromListFormatted = "AddKommuneNameToKommuneCodeFromListFormatted";
        public const string SetClientOfficials = "SetClientOfficials";
        public const string PositionToOfficialTypeEnum = "PositionToOfficialTypeEnum";
        public const string StatusChecker = "StatusChecker";
        public const string CheckCompanyType = "CheckCompanyType";
        /// <summary>
        /// GetWrongCompanyTypeString also appears in SsnQueryBaseMetadata with the same value.
        /// </summary>
        public const string GetWrongCompanyTypeString = "GetWrongCompanyTypeString";
        /// <summary>
        /// IsValidSsnForQuery has the same text as the method of that name in IPersonSsnQuery and
        /// in SsnQueryBaseMetadata.
        /// </summary>
        public const string IsValidSsnForQuery = "IsValidSsnForQuery";
    }
}
