/*
 * Shared static state describing which package level the running bureau has and which features
 * that level unlocks, plus the path to the local debug file that can override the licensed level.
 * VersionManagerService.Init writes the package enums and flags here, and other code reads them
 * afterwards. Before Init runs, every flag holds its default (false, null, or the enum's default
 * value). Because the members are static, one process sees only one set of values.
 */
using System;
using System.IO;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Properties;

namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class BureauGeneralVersionSettings
    {
        /// <summary>
        /// Builds the debug file path as the roaming application data folder, then the company and
        /// application folder names from resources, then the file name. The literal matches
        /// Constants.BureauDebugFileName. Nothing is created on disk.
        /// </summary>
        public static string GetDebugPackageFilePath()
        {
            try
            {
                var debugFile = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                        ResourceVersionManager.Application_Log_Folder_Company_Name,
                        ResourceVersionManager.Application_Internal_Name,
                        "BureauDebug.xml");

                return debugFile;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reports only whether the file exists at the path built above. The file is not opened or
        /// parsed here.
        /// </summary>
        public static bool IsDebugFileExists()
        {
            try
            {
                var debugFile = GetDebugPackageFilePath();
                return File.Exists(debugFile);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The level the program behaves as: taken from the debug file when it exists, otherwise
        /// from the database.
        /// </summary>
        public static PackageVersionEnum CurrentPackageVersionEnum { get; set; }

        /// <summary>
        /// Always the database level, even when the debug file overrides CurrentPackageVersionEnum.
        /// </summary>
        public static PackageVersionEnum CurrentPackageVersionEnumInDb { get; set; }

        /// <summary>
        /// The Light preset sets this to 500, and the other presets set it to null.
        /// </summary>
        public static int? MaxNumberOfActiveClients { get; set; }

        public static bool ShowSystemFilter { get; set; }

        public static bool ShowOfficeAndRegion { get; set; }
        public static bool ShowPowerOfAttorneyTab { get; set; }
        public static bool ShowCommunicationTab { get; set; }
        public static bool ShowActivityTab { get; set; }
        public static bool ShowCheckPoints { get; set; }
        public static bool ShowToDoList { get; set; }
        public static bool ShowCustomFields { get; set; }
        public static bool CanSaveToCommunication { get; set; }
        public static bool ShowSendMailToMany { get; set; }
        public static bool ShowStatisticsView { get; set; }

        public static bool ShowClientAssignmentNotification { get; set; }

        public static bool ShowPartnerMemberView { get; set; }
        public static bool UseDigitalSignature { get; set; }
        public static bool IsMyOfficesActive { get; set; }
        public static bool AreTagsAvailable { get; set; }

        public static bool ShowClientCardMaterialTab { get; set; }
        public static bool ShowClientCardActivitiesTab { get; set; }
        public static bool ShowClientCardCommunicationTab { get; set; }
        public static bool ShowClientCardAgreementTab { get; set; }
        public static bool ShowClientCardDigitalSignatureTab { get; set; }

        public static bool ShowSimpleFilterEditorView { get; set; }

        public static bool ShowOnlyActiveListView { get; set; }
        public static bool CanUseSaveAsInListManager { get; set; }
        public static bool ShowStoredListViews { get; set; }
        public static bool ShowAddFilters { get; set; }
        public static bool ShowCheckPointInSruList { get; set; }

        public static bool UseTimeView { get; set; }
        public static bool UseC5 { get; set; }
        public static bool UseDocumentTotal { get; set; }
        public static bool UseProfessionalService { get; set; }
        public static bool UseAnalytics { get; set; }
        public static bool StartWKProgramsInBackground { get; set; }

        public static bool ShowScanning { get; set; }
        public static bool SaveOriginalEmails { get; set; }
    }
}
