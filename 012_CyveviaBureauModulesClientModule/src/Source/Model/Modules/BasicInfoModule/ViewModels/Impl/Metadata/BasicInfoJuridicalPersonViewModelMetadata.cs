/*
 * Holds the juridical-person basic info view model's member names as constants and wraps fourteen
 * of them in PropertyPath getters. The other ten are ClientUpdated, CanShowClientNrInformation,
 * ShowClientNrInformation, PopulateAccountingClasses, PopulateAccountingTypes, CheckPersonType and
 * the lower-case names, and they stay plain strings. Six names also appear, with the same text, in
 * IBasicInfoViewModelMetadata. Those are separate copies, so renaming a member means editing both
 * classes.
 */
using System.Windows;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl.Metadata
{
    public static class BasicInfoJuridicalPersonViewModelMetadata
    {
        /// <summary>
        /// The pairs client and Client, and personTypeFk and PersonTypeFk, differ only in letter
        /// case. A name lookup treats each pair as two different members, so using the wrong
        /// constant targets the other member.
        /// </summary>
        public const string client = "client";
        public const string originalFiscalYearTypeFk = "originalFiscalYearTypeFk";
        public const string personTypeFk = "personTypeFk";
        public const string setupConfigurator = "setupConfigurator";
        public const string ActiveAdministrators = "ActiveAdministrators";
        public const string PersonTypeFk = "PersonTypeFk";
        public const string Client = "Client";
        public const string LoggedInAdminOfficeIdB = "LoggedInAdminOfficeIdB";
        /// <summary>
        /// The Orginal spelling is part of the value and must match the member name exactly.
        /// OrginalSelectedResponsibleAdminIdBPath and OrginalClientParentIdBPath read their text
        /// from these constants.
        /// </summary>
        public const string OrginalSelectedResponsibleAdminIdB = "OrginalSelectedResponsibleAdminIdB";
        public const string OrginalClientParentIdB = "OrginalClientParentIdB";
        public const string ClientUpdated = "ClientUpdated";
        public const string SelectAParentClientCmd = "SelectAParentClientCmd";
        public const string IsAuthorizedChangeAdministratorOnClientB = "IsAuthorizedChangeAdministratorOnClientB";
        public const string ShowClientNrInformationCommand = "ShowClientNrInformationCommand";
        public const string OfficeVisibleB = "OfficeVisibleB";
        public const string ClientNumberB = "ClientNumberB";
        public const string IsNewClientB = "IsNewClientB";
        public const string AccountingClassesList = "AccountingClassesList";
        public const string AccountingTypesList = "AccountingTypesList";
        /// <summary>
        /// These names, down to CheckPersonType, have no path getter below. Adding one takes a new
        /// getter that wraps the constant, as the others do.
        /// </summary>
        public const string CanShowClientNrInformation = "CanShowClientNrInformation";
        public const string ShowClientNrInformation = "ShowClientNrInformation";
        public const string PopulateAccountingClasses = "PopulateAccountingClasses";
        public const string PopulateAccountingTypes = "PopulateAccountingTypes";
        public const string CheckPersonType = "CheckPersonType";

        /// <summary>
        /// Every getter builds a new PropertyPath on each read, so no instance is shared between
        /// reads or callers.
        /// </summary>
        public static PropertyPath ActiveAdministratorsPath { get { return new PropertyPath(ActiveAdministrators); } }
        public static PropertyPath PersonTypeFkPath { get { return new PropertyPath(PersonTypeFk); } }
        public static PropertyPath ClientPath { get { return new PropertyPath(Client); } }
        public static PropertyPath LoggedInAdminOfficeIdBPath { get { return new PropertyPath(LoggedInAdminOfficeIdB); } }
        public static PropertyPath OrginalSelectedResponsibleAdminIdBPath { get { return new PropertyPath(OrginalSelectedResponsibleAdminIdB); } }
        public static PropertyPath OrginalClientParentIdBPath { get { return new PropertyPath(OrginalClientParentIdB); } }
        public static PropertyPath SelectAParentClientCmdPath { get { return new PropertyPath(SelectAParentClientCmd); } }
        public static PropertyPath IsAuthorizedChangeAdministratorOnClientBPath { get { return new PropertyPath(IsAuthorizedChangeAdministratorOnClientB); } }
        public static PropertyPath ShowClientNrInformationCommandPath { get { return new PropertyPath(ShowClientNrInformationCommand); } }
        public static PropertyPath OfficeVisibleBPath { get { return new PropertyPath(OfficeVisibleB); } }
        public static PropertyPath ClientNumberBPath { get { return new PropertyPath(ClientNumberB); } }
        public static PropertyPath IsNewClientBPath { get { return new PropertyPath(IsNewClientB); } }
        public static PropertyPath AccountingClassesListPath { get { return new PropertyPath(AccountingClassesList); } }
        public static PropertyPath AccountingTypesListPath { get { return new PropertyPath(AccountingTypesList); } }
    }
}
