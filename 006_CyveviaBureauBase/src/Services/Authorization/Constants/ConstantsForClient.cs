/*
 * Name is a static field that is neither const nor readonly. It takes its value from the resources
 * when the type is first initialised, so its text follows the UI culture active at that moment,
 * and it can be reassigned. The keys are const strings, so their values are compiled into every
 * assembly that uses them. A changed key therefore takes effect elsewhere only after those
 * assemblies are rebuilt.
 */
using Cyvevia.Bureau.Base.Properties;

namespace Cyvevia.Bureau.Base.Services.Authorization.Constants
{
    /// <summary>
    /// The client module's name and the keys of its rights. Granted rights are stored against these
    /// values, so changing one detaches them.
    /// </summary>
    public static class ConstantsForClient
    {
        /// <summary>
        /// Read from the resource once and not refreshed when the culture changes later.
        /// </summary>
        public static string Name = ResourcesBureauBase.Client;

        /// <summary>
        /// Each key is a fixed GUID string, and each scope variant (all, my or own clients) has its
        /// own key. Keys must stay distinct, because granted rights are stored against them.
        /// </summary>
        public const string AuthClientListMultiChange = "7BD392AA-19CC-48AB-AAB5-D13105EC96C6";
        public const string AuthModifyAdministratorOnClient = "9BA0F5E9-4E46-448C-9657-3F878102A0B2";
        public const string AuthModifyManagerOnClient = "CA85FEC2-CFE7-49B8-AEF6-B8C09C3E5F9A";
        public const string AuthEditAllClients = "9322DD2B-BD1B-4DAD-BD86-4ABD45DB7B43";
        public const string AuthEditMyClients = "F152D861-5B8B-4A6C-9B3E-A4351FC9B525";
        public const string AuthFiscalYearAdministrationOnAllClients = "263FDBD5-8DD6-4D04-86A5-95AA26B1822A";
        public const string AuthFiscalYearAdministrationOnMyClients = "39E61F07-45C2-4BBC-81F0-864DB2DC82A9";
        public const string AuthActivateOrDeActivateClientOnAllClients = "7A58A4A3-86A4-4333-BE6C-A88ECE0F041A";
        public const string AuthActivateOrDeActivateClientOnMyClients = "9B494ED4-0E24-492D-AD31-2C1C37D17F50";
        public const string AuthActivateOrDeActivateTimeTrackedOnClient = "6A94DBC6-FC12-4FD5-A65B-DCDE0CA99393";
        public const string AuthAgreementAdministrationOnAllClients = "4DCBD83D-35FE-494A-9702-8DBCAF2BC9F0";
        public const string AuthAgreementAdministrationOnMyClients = "BAC378D9-69BD-4824-BC55-5A71547C3FDB";
        public const string AuthAdministrateTemplateCompanies = "2AAB2597-3C6F-4FC2-9863-4FF41BD51950";
        public const string AuthAdministrateFolderTemplateOnAllClients = "1CD75A4A-8E1A-481D-B976-18360FAD6142";
        public const string AuthAdministrateFolderTemplateOnOwnClients = "74260B33-D5EE-4D39-A86C-6CD908F14712";
        public const string AuthToChangePersonTypeOnAllClients = "009098E6-40E6-4C73-8210-9006FB40F528";
        public const string AuthToChangePersonTypeOnOwnClients = "927818AC-7FF1-42C3-BD69-A1496328CCD1";
    }
}
