/*
 * Supplies the folder names, the program-to-folder mapping and a few system settings that the
 * bureau data layer shares, all as static members. Most folder names come straight from the
 * ResourceBureauData resources. Several members branch on ThreadCurrentCulturesHelper to give a
 * Swedish, Norwegian or Danish answer, and most of them throw NotImplementedException for any
 * other culture. The document manager root path is read from the settings table through an
 * ISettingDbFacade resolved from UnityForData.Mgr, then cached in a static field that
 * SetRootFolderPathForDocumentManager writes through. The operation day limits hold whatever
 * SetOperationCriticalAndWarningDayLimit last stored.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Enums;

namespace Cyvevia.Bureau.Data.Services
{
    public static class SystemManager
    {
        /// <summary>
        /// Program names matched by GetFolderName. DkRevisionProgramName and DkDocumentName are
        /// also matched in the Swedish branch, and DkDocumentName in the Norwegian branch.
        /// </summary>
        private const string DkCobProgramName = "Årsafslutning";
        private const string DkTaxProgramName = "Skat";
        private const string DkRevisionProgramName = "Revision";
        private const string DkDocumentName = "Dokument";
        public const string StandardLettersFolderName = "StandardLetters";
        public const string DocumentTemplateFolderName = "DocumentTemplates";
        public const string OutlookTemplateFolderName = "Outlook templates";
        /// <summary>
        /// Filled lazily by FiscalYearProgramFolderNames. One field serves every culture, so the
        /// list built on the first call is the one returned by every later call.
        /// </summary>
        private static List<string> fiscalYearProgramFolderNames;

        /// <summary>
        /// Cache behind RootFolderPathForDocumentManager; null or empty means the value has not
        /// been loaded yet.
        /// </summary>
        private static string _rootFolderPath;

        public static string RootFolderPathForDocumentManager
        {
            get
            {
                // An empty cached value counts as unloaded, so it triggers another database read.
                // If that read throws, the exception propagates and the cache stays unset.
                if (string.IsNullOrEmpty(_rootFolderPath))
                    return _rootFolderPath = GetRootFolderPathFromDb();
                return _rootFolderPath;
            }
        }

        /// <summary>
        /// Always goes to the database and neither reads nor updates the cache. It passes null as
        /// the first argument, where UpdateOrAddIsBureauUsed passes an administrator id.
        /// </summary>
        public static string GetRootFolderPathFromDb()
        {
            var mgr = UnityForData.Mgr;

            var dbFacade = mgr.Resolve<ISettingDbFacade>();
            var rootFolderPathForDocumentManager = dbFacade.Get(null, SettingKeys.RootFolderPath);
            // Only null counts as missing. An empty string stored in the database is returned as
            // is, so the cached getter would then query again on every access.
            if (rootFolderPathForDocumentManager != null)
                return rootFolderPathForDocumentManager;

            throw new Exception("RootFolderPathForDocumentManager was not found in database");
        }

        public static void SetRootFolderPathForDocumentManager(string rootFolderPathForDocumentManager)
        {
            // Null or empty is rejected before anything is written, so this method never stores a
            // blank root path.
            if (string.IsNullOrEmpty(rootFolderPathForDocumentManager))
                throw new ArgumentException(
                    "Parameter rootFolderPathForDocumentManager could not be null or empty.");
            var mgr = UnityForData.Mgr;
            var dbFacade = mgr.Resolve<ISettingDbFacade>();
            dbFacade.Set(null, SettingKeys.RootFolderPath, rootFolderPathForDocumentManager);

            
            // The cache is updated only after the database write, so if Set throws the cache keeps
            // its previous value.
            _rootFolderPath = rootFolderPathForDocumentManager;
        }

        public static void UpdateOrAddIsBureauUsed(int isBureauUsed, int adminId)
        {
            // Makes the next ConfigurationManager read of connection strings reload that section
            // from the config file instead of using the cached copy.
            ConfigurationManager.RefreshSection("connectionStrings");

            var bureauDbFacade = UnityForData.Mgr.Resolve<ISettingDbFacade>();
            // The flag is stored as the integer's decimal text; for example, 1 is saved as "1".
            bureauDbFacade.Set(adminId, SettingKeys.IsBureauUsed, isBureauUsed.ToString());
        }

        /// <summary>
        /// Compares the name exactly against the program folders of the current culture. Sweden has
        /// six, Norway has five (no Transaktionsanalys) and Denmark has four (no Transaktionsanalys
        /// and no Koncern). The comparison is ordinal and case-sensitive, so a differently cased
        /// name does not match. Unlike the other culture-dependent members, an unsupported culture
        /// returns false here instead of throwing.
        /// </summary>
        public static bool CheckIfFolderIsProgramFolder(string folderName)
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                if (folderName == DokumentFolderName
                    || folderName == RevisionFolderName
                    || folderName == SkattFolderName
                    || folderName == TransaktionsanalysFolderName
                    || folderName == BokslutFolderName
                    || folderName == KoncernFolderName)

                    return true;
            }

            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                if (folderName == DokumentFolderName
                    || folderName == RevisionFolderName
                    || folderName == SkattFolderName
                    || folderName == BokslutFolderName
                    || folderName == KoncernFolderName)

                    return true;
            }
            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                if (folderName == DokumentFolderName
                    || folderName == RevisionFolderName
                    || folderName == SkattFolderName
                    || folderName == BokslutFolderName)

                    return true;
            }

            return false;
        }

        public static string MailConflictAttachmentFolder
        {
            get
            {
                // Each supported culture returns its own literal folder name. Any other culture
                // throws rather than falling back to a default.
                if (ThreadCurrentCulturesHelper.IsSweden)
                    return "Mailkonflikthanterare";

                if (ThreadCurrentCulturesHelper.IsNorway)
                    return "Konflikthåndterer";

                if (ThreadCurrentCulturesHelper.IsDenmark)
                    return "Mailkonflikthåndtering";

                throw new NotImplementedException($"MailConflictAttachmentFolder for Culture: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }
        public static string ArchiveFolderName
        {
            get { return ResourceBureauData.Archive_Folder_Name; } 
        }

        public static string ParentDocumentFolderName
        {
            get { return ResourceBureauData.Parent_Document_Folder_Name; }
        }

        public static string FiscalYearFolderNamePrefix
        {
            // Returns the resource prefix followed by exactly one space.
            get { return string.Format("{0} ", ResourceBureauData.Fiscal_Year_Folder_Name_Prefix); }
        }

        public static string OperationRootFolderName
        {
            get { return ResourceBureauData.Operation_Root_Folder_Name; }
        }

        public static string DokumentFolderName
        {
            get { return ResourceBureauData.Dokument_Folder_Name; }
        }

        public static string RevisionFolderName
        {
            get { return ResourceBureauData.Audit_Folder_Name; }
        }

        public static string SkattFolderName
        {
            get { return ResourceBureauData.Tax_Folder_Name; }
        }

        public static string BokslutFolderName
        {
            get { return ResourceBureauData.Balancing_Of_Books; }
        }

        public static string TransaktionsanalysFolderName
        {
            get { return ResourceBureauData.Transaction_Analysis_Folder_Name; }
        }

        public static string KoncernFolderName
        {
            get { return ResourceBureauData.Koncern_Folder_Name; }
        }

        public static string RespiteFolderName
        {
            get { return ResourceBureauData.Respite; }
        }

        public static string SRUFolderName
        {
            get { return ResourceBureauData.SRU; }
        }

        public static string MissingSsnName
        {
            get { return ResourceBureauData.Missing_Ssn_Name; }
        }

        public static string AssignmentTaskFolderName
        {
            get { return ResourceBureauData.AssignmentTask_FolderName; }
        }

        /// <summary>
        /// Gets all fiscal year program folder names. 
        /// </summary>
        public static List<string> FiscalYearProgramFolderNames
        {
            get
            {
                // Each branch assigns the field only while it is still null, so whichever culture
                // reaches this getter first decides the contents for all later calls. The same
                // list instance is returned every time, so a change a caller makes to it is seen
                // by every later caller.
                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    return fiscalYearProgramFolderNames ?? (fiscalYearProgramFolderNames = new List<string>
                                                        {
                                                            SystemManager.BokslutFolderName,
                                                            SystemManager.RevisionFolderName,
                                                            SystemManager.SkattFolderName,
                                                            SystemManager.TransaktionsanalysFolderName,
                                                            SystemManager.KoncernFolderName
                                                        });
                }

                if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    return fiscalYearProgramFolderNames ?? (fiscalYearProgramFolderNames = new List<string>
                                                        {
                                                            SystemManager.BokslutFolderName,
                                                            SystemManager.RevisionFolderName,
                                                            SystemManager.SkattFolderName,
                                                            SystemManager.KoncernFolderName
                                                        });
                }

                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    return fiscalYearProgramFolderNames ?? (fiscalYearProgramFolderNames = new List<string>
                    {
                        SystemManager.BokslutFolderName,
                        SystemManager.RevisionFolderName,
                        SystemManager.SkattFolderName
                    });
                }

                // Reached only when the culture is none of the three, even if the field was
                // already filled by an earlier call.
                throw new NotImplementedException($"FiscalYearProgramFolderNames for culture: {ThreadCurrentCulturesHelper.CultureName}");
            }
        }

        /// <summary>
        /// Both dialog flags are fixed at false.
        /// </summary>
        public static bool ShowDialogBeforeCreatingNewOperationType
        {
            get { return false; }
        }

        public static bool ShowDialogBeforeCreatingNewCheckPointType
        {
            get { return false; }
        }

        public static string MailAttachmentsFolderName
        {
            get { return ResourceBureauData.Attached_Files_From_Mail; }
        }

        /// <summary>
        /// The default administrator is fixed as id 1 with the signature "admin".
        /// </summary>
        public static int DefaultSystemAdministratorId
        {
            get { return 1; }
        }

        public static string DefaultSystemAdministratorSignature
        {
            get { return "admin"; }
        }

        /// <summary>
        /// Maps a program name to its folder name for the current culture. Names without a matching
        /// case come back unchanged, so an unknown program maps to a folder with its own name. For
        /// example, in Sweden "WKAudit" and "Revision" both give RevisionFolderName, while "Other"
        /// returns "Other". An unsupported culture throws NotImplementedException.
        /// </summary>
        public static string GetFolderName(string programName, PersonTypeEnum personType = PersonTypeEnum.Undefined)
        {
            string result;
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                switch (programName)
                {
                    case "Bokslut":
                        result = BokslutFolderName;
                        break;
                    case "Skatt":
                        result = SkattFolderName;
                        break;
                    case DkRevisionProgramName:
                    case "WKAudit":
                        result = RevisionFolderName;
                        break;
                    case DkDocumentName:
                        result = DokumentFolderName;
                        break;
                    case "Transaktionsanalys":
                        result = TransaktionsanalysFolderName;
                        break;
                    case "Koncern":
                        result = KoncernFolderName;
                        break;
                    default:
                        result = programName;
                        break;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                switch (programName)
                {
                    // Norway uses its own spellings "Årsavslutning", "Revisjon" and "Konsern", but
                    // matches "Skatt" and DkDocumentName the same way as Sweden.
                    case "Årsavslutning":
                        result = BokslutFolderName;
                        break;
                    case "Skatt":
                        result = SkattFolderName;
                        break;
                    case "Revisjon":
                    case "WKAudit":
                        result = RevisionFolderName;
                        break;
                    case DkDocumentName:
                        result = DokumentFolderName;
                        break;
                    case "Konsern":
                        result = KoncernFolderName;
                        break;
                    default:
                        result = programName;
                        break;
                }
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                switch (programName)
                {
                    case DkCobProgramName:
                        // "Årsafslutning" maps to the tax folder when personType is
                        // DK_Privatperson. Any other person type, including the default Undefined,
                        // maps to the Bokslut folder.
                        result = PersonTypeEnum.DK_Privatperson == personType ? SkattFolderName : BokslutFolderName;
                        break;
                    case DkTaxProgramName:
                        result = SkattFolderName;
                        break;
                    case DkRevisionProgramName:
                        result = RevisionFolderName;
                        break;
                    case DkDocumentName:
                        result = DokumentFolderName;
                        break;
                    default:
                        result = programName;
                        break;
                }
            }
            else
                throw new NotImplementedException($"GetFolderName for culture: {ThreadCurrentCulturesHelper.CultureName}");

            return result;


        }

        public static string BureauMetaDataKeyName
        {
            get { return "Bureau"; }
        }

        /// <summary>
        /// Plain concatenation of the resource prefix and folderName with no separator. A null
        /// folderName leaves only the prefix.
        /// </summary>
        public static string GetProgramId(string folderName)
        {
            return ResourceBureauData.Cyvevia_Program_Name_Prefix_Company + folderName;
        }

        public static string ChangeCompanyTypeFolderName
        {
            get { return ResourceBureauData.Change_CompanyType_Folder_Name; }
        }

        /// <summary>
        /// Both limits are 0 until SetOperationCriticalAndWarningDayLimit runs. That method stores
        /// the values without checking their sign or their order relative to each other.
        /// </summary>
        public static int CriticalDayLimit { get; private set; }
        public static int WarningDayLimit { get; private set; }
        public static void SetOperationCriticalAndWarningDayLimit(int criticalDayLimit, int warningDayLimit)
        {
            CriticalDayLimit = criticalDayLimit;
            WarningDayLimit = warningDayLimit;
        }

        public static string PenneoFolderName
        {
            get { return "Penneo"; }
        }

    }
}
