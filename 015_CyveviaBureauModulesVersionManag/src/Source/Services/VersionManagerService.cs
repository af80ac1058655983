/*
 * Decides the package level (Light, Standard or Premium) the bureau runs at and writes the
 * matching feature flags into the static settings classes. Init picks the level from a local debug
 * XML file when one exists, otherwise from the BureauVersion database setting, and then applies
 * one preset. After that it sets the add-on flags from license values and individual database
 * settings. Other methods read and write the version-related settings rows through
 * ISettingDbFacade. GetFunctionalityState reads statics that only Init fills, so its answers
 * depend on Init having run first.
 */
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Properties;
using Cyvevia.Bureau.Modules.VersionManagerModule.Setup;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services
{
    /// <summary>
    /// Declares a parameterless Init, separate from the Init overload below that takes a settings
    /// facade.
    /// </summary>
    public interface IVersionManagerService
    {
        void Init();
    }
}

namespace Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl
{
    public class VersionManagerService
    {
        #region Debugfunktioner för att testa olika versioner

        /// <summary>
        /// Parses the debug file into a package level plus three license flags. A missing node
        /// leaves its default in place: 0 for the level (which maps to Light), a default DateTime,
        /// and false for each flag. A missing or unreadable file, or malformed XML, throws from
        /// Load and is rethrown.
        /// </summary>
        public PackageVersionEnum GetPackageVersionnrFromDebugLicenseFile(out DateTime lastModifiedDate, out bool timeViewLicenseIsOk, out bool documentTotalIsOk, out bool profServiceIsOk)
        {
            try
            {
                // Out parameters must be assigned before any return path, so all four get their
                // defaults before the file is read.
                lastModifiedDate = new DateTime();


                timeViewLicenseIsOk = false;
                documentTotalIsOk = false;
                profServiceIsOk = false;

                string bureauDebugFilePath = BureauGeneralVersionSettings.GetDebugPackageFilePath();

                int packageVersion = 0;

                XmlDocument doc = new XmlDocument();

                doc.Load(bureauDebugFilePath);

                XmlNode node = doc.SelectSingleNode("/BureauDebug/LicenseFileInfo/PackageVersionNr");

                if (node != null)
                {
                    // Non-numeric text throws FormatException here, and the exception is rethrown
                    // by the catch below.
                    packageVersion = Convert.ToInt32(node.InnerXml);
                }

                node = doc.SelectSingleNode("/BureauDebug/LicenseFileInfo/LastModifiedDate");

                if (node != null)
                {
                    // Parsing uses the current culture, so the same text can give a different
                    // date, or throw, on another machine.
                    lastModifiedDate = Convert.ToDateTime(node.InnerXml);
                }

                node = doc.SelectSingleNode("/BureauDebug/LicenseFileInfo/UseBureauTime");

                if (node != null)
                {
                    // Convert.ToBoolean accepts "true" or "false" in any letter case, and any
                    // other text throws.
                    timeViewLicenseIsOk = Convert.ToBoolean(node.InnerXml);
                }

                node = doc.SelectSingleNode("/BureauDebug/LicenseFileInfo/UseDocumentTotal");

                if (node != null)
                {
                    documentTotalIsOk = Convert.ToBoolean(node.InnerXml);
                }

                node = doc.SelectSingleNode("/BureauDebug/LicenseFileInfo/UseProfService");

                if (node != null)
                {
                    profServiceIsOk = Convert.ToBoolean(node.InnerXml);
                }

                // Example: a PackageVersionNr of "2" gives Standard, while "7" or a missing node
                // (0) gives Light.
                switch (packageVersion)
                {
                    case 1:
                        return PackageVersionEnum.Light;
                    case 2:
                        return PackageVersionEnum.Standard;
                    case 3:
                        return PackageVersionEnum.Premium;
                    default:
                        return PackageVersionEnum.Light;
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Returns false with all out values at their defaults when the file is absent. Otherwise
        /// it parses the file and returns true. The path is returned in both cases.
        /// </summary>
        public bool IsBureauDebugFileExists(out PackageVersionEnum? bureauVersion, out DateTime lastModifiedDate, out string filePath, out bool timeViewLicenseIsOk, out bool documentTotalIsOk, out bool profServiceIsOk)
        {
            try
            {
                filePath = BureauGeneralVersionSettings.GetDebugPackageFilePath();

                bureauVersion = null;
                lastModifiedDate = new DateTime();

                timeViewLicenseIsOk = false;
                documentTotalIsOk = false;
                profServiceIsOk = false;

                if (!File.Exists(filePath))
                {
                    return false;
                }

                // The check above and this read are separate steps, so a file deleted in between
                // makes this call throw.
                bureauVersion = GetPackageVersionnrFromDebugLicenseFile(out lastModifiedDate, out timeViewLicenseIsOk, out documentTotalIsOk, out profServiceIsOk);
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }


        }

        #endregion
        /// <summary>
        /// The license parameters are used only when no debug file exists, because the debug file's
        /// own flags take their place otherwise. All database values are read through
        /// settingDbFacade with a null first argument.
        /// </summary>
        public void Init(ISettingDbFacade settingDbFacade, bool timeViewLicenseIsOkInLicenseFile = false, bool documentTotalIsOkInLicenseFile = false, bool profServiceIsOkInLicenseFile = false)
        {
            PackageVersionEnum? bureauVersion;
            DateTime lastModifiedDate;
            string filePath;

            bool timeViewLicenseIsOk;
            bool documentTotalIsOk;
            bool profServiceIsOk;

            // The check already parses the file when it exists.
            bool debugLicenseFileExists = IsBureauDebugFileExists(out bureauVersion, out lastModifiedDate, out filePath, out timeViewLicenseIsOk, out documentTotalIsOk, out profServiceIsOk);

            // When the file exists it is read again here. The out values from this second read
            // replace those from the check above.
            BureauGeneralVersionSettings.CurrentPackageVersionEnum = debugLicenseFileExists
                    ? GetPackageVersionnrFromDebugLicenseFile(out lastModifiedDate, out timeViewLicenseIsOk, out documentTotalIsOk, out profServiceIsOk)
                    : GetPackageVersionFromDb(settingDbFacade);

            // Read separately so code can compare the effective level with the stored one.
            BureauGeneralVersionSettings.CurrentPackageVersionEnumInDb = GetPackageVersionFromDb(settingDbFacade);

            // Both level sources return only these three values, so exactly one preset runs. Each
            // preset writes the full flag set, so no value is left over from an earlier call.
            if (BureauGeneralVersionSettings.CurrentPackageVersionEnum == PackageVersionEnum.Light)
            {
                LightVersionSettings();
            }

            if (BureauGeneralVersionSettings.CurrentPackageVersionEnum == PackageVersionEnum.Standard)
            {
                MediumVersionSettings();
            }

            if (BureauGeneralVersionSettings.CurrentPackageVersionEnum == PackageVersionEnum.Premium)
            {
                PremiumVersionSettings();
            }

            var useBureauTime = settingDbFacade.Get(null, SettingKeys.IsTimeViewBeingUsed);
            var isBureauTimeUsed = debugLicenseFileExists ? timeViewLicenseIsOk : timeViewLicenseIsOkInLicenseFile;
            // Time view needs both the license flag and a stored true. Example: license true and
            // setting "False" gives false, and a missing setting (null) also gives false. Any text
            // other than true or false makes bool.Parse throw, and Init then stops with the later
            // flags unset.
            BureauGeneralVersionSettings.UseTimeView = isBureauTimeUsed && useBureauTime != null && bool.Parse(useBureauTime);

            // Document total and professional service depend only on the license flag, with no
            // database setting involved.
            var isDocumentTotalUsed = debugLicenseFileExists ? documentTotalIsOk : documentTotalIsOkInLicenseFile;
            BureauGeneralVersionSettings.UseDocumentTotal = isDocumentTotalUsed;

            var isProfessionalServiceUsed = debugLicenseFileExists ? profServiceIsOk : profServiceIsOkInLicenseFile;
            BureauGeneralVersionSettings.UseProfessionalService = isProfessionalServiceUsed;

            // Each of the following database settings follows the same rule: a missing row (null)
            // gives false, otherwise the text goes through bool.Parse.
            var useC5 = settingDbFacade.Get(null, SettingKeys.UseC5IntegrationSetting);
            BureauGeneralVersionSettings.UseC5 = useC5 != null && bool.Parse(useC5);

            var useAnalytics = settingDbFacade.Get(null, SettingKeys.UseAnalytics);
            BureauGeneralVersionSettings.UseAnalytics = useAnalytics != null && bool.Parse(useAnalytics);

            var startWKProgramsInBackgroundbackground = settingDbFacade.Get(null, SettingKeys.StartWKProgramsInBackground);
            BureauGeneralVersionSettings.StartWKProgramsInBackground = startWKProgramsInBackgroundbackground != null && bool.Parse(startWKProgramsInBackgroundbackground);

            var isMyOfficesActive = settingDbFacade.Get(null, SettingKeys.IsMyOfficesActive);
            BureauGeneralVersionSettings.IsMyOfficesActive = isMyOfficesActive != null && bool.Parse(isMyOfficesActive);

            var saveOriginalEmails = settingDbFacade.Get(null, SettingKeys.SaveOriginalEmails);
            BureauGeneralVersionSettings.SaveOriginalEmails = saveOriginalEmails != null && bool.Parse(saveOriginalEmails);

            var showClientCardMaterialTab = settingDbFacade.Get(null, SettingKeys.ShowClientCardMaterialTab);
            BureauGeneralVersionSettings.ShowClientCardMaterialTab = showClientCardMaterialTab != null && bool.Parse(showClientCardMaterialTab);

            var showClientCardActivitiesTab = settingDbFacade.Get(null, SettingKeys.ShowClientCardActivitiesTab);
            BureauGeneralVersionSettings.ShowClientCardActivitiesTab = showClientCardActivitiesTab != null && bool.Parse(showClientCardActivitiesTab);

            var showClientCardCommunicationTab = settingDbFacade.Get(null, SettingKeys.ShowClientCardCommunicationTab);
            BureauGeneralVersionSettings.ShowClientCardCommunicationTab = showClientCardCommunicationTab != null && bool.Parse(showClientCardCommunicationTab);

            var showClientCardAgreementTab = settingDbFacade.Get(null, SettingKeys.ShowClientCardAgreementTab);
            BureauGeneralVersionSettings.ShowClientCardAgreementTab = showClientCardAgreementTab != null && bool.Parse(showClientCardAgreementTab);

            var showClientCardDigitalSignatureTab = settingDbFacade.Get(null, SettingKeys.ShowClientCardDigitalSignatureTab);
            BureauGeneralVersionSettings.ShowClientCardDigitalSignatureTab = showClientCardDigitalSignatureTab != null && bool.Parse(showClientCardDigitalSignatureTab);
        }
        /// <summary>
        /// A missing setting converts to 0, and 0 or any unknown number falls to Light. Example:
        /// "3" gives Premium. Non-numeric text throws FormatException, and no catch here handles
        /// it.
        /// </summary>
        public PackageVersionEnum GetPackageVersionFromDb(ISettingDbFacade settingDbFacade)
        {
            int bureauPackageVersion = Convert.ToInt32(settingDbFacade.Get(null, SettingKeys.BureauVersion));
            switch (bureauPackageVersion)
            {
                case 1:
                    return PackageVersionEnum.Light;
                case 2:
                    return PackageVersionEnum.Standard;
                case 3:
                    return PackageVersionEnum.Premium;
                default:
                    return PackageVersionEnum.Light;
            }
        }

        /// <summary>
        /// Any exception from the read is swallowed, and an empty string is returned in its place.
        /// </summary>
        public string GetLastDifferentBureauVersionDate(ISettingDbFacade settingDbFacade)
        {
            try
            {
                var value = settingDbFacade.Get(null, SettingKeys.LastDifferentBureauVersionDate);
                return value;
            }
            catch (Exception ex)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Writes the setting through the facade and rethrows failures to the caller.
        /// </summary>
        public void UpdateLastDifferentBureauVersionDate(ISettingDbFacade settingDbFacade, string value)
        {
            try
            {
                settingDbFacade.Set(null, SettingKeys.LastDifferentBureauVersionDate, value);
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Unlike the other writers, removal goes through the passed-in context.
        /// </summary>
        public void DeleteLastDifferentBureauVersionDate(ISettingDbFacade settingDbFacade, IBureauDbContext context)
        {
            try
            {
                settingDbFacade.Remove(null, SettingKeys.LastDifferentBureauVersionDate, context);
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Stores the value as given, with no date parsing or validation.
        /// </summary>
        public void UpdatelastModifiedPackageVersiondate(ISettingDbFacade settingDbFacade, string value)
        {
            try
            {
                settingDbFacade.Set(null, SettingKeys.LastModifiedBureauVersion, value);
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Like GetLastDifferentBureauVersionDate, this returns an empty string when the read
        /// throws.
        /// </summary>
        public string GetLastModfiedPackageVersionDateFromDb(ISettingDbFacade settingDbFacade)
        {
            try
            {
                var value = settingDbFacade.Get(null, SettingKeys.LastModifiedBureauVersion);
                return value;
            }
            catch (Exception ex)
            {

                return string.Empty;
            }
        }

        /// <summary>
        /// Two separate writes. If the second fails, the version number has already been written
        /// and is not rolled back here.
        /// </summary>
        public void UpdatePackageModifiedDate(ISettingDbFacade settingDbFacade, int packageVersion, string modifiedDate)
        {
            try
            {
                // Stored as the plain number (1, 2 or 3) that GetPackageVersionFromDb maps back to
                // a level.
                settingDbFacade.Set(null, SettingKeys.BureauVersion, packageVersion.ToString());
                UpdatelastModifiedPackageVersiondate(settingDbFacade, modifiedDate);
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Unknown keys return true, so a feature with no entry here is treated as enabled.
        /// </summary>
        public bool GetFunctionalityState(string bureauFunctionalityConstant, ISettingDbFacade settingDbFacade)
        {
            try
            {
                // Uses the database level, not the debug-file override held in
                // CurrentPackageVersionEnum.
                PackageVersionEnum packageVersion =
                    GetPackageVersionFromDb(settingDbFacade);

                switch (bureauFunctionalityConstant)
                {
                    // Example: a stored version of 1 (Light) gives false, while 2 or 3 gives true.
                    case Constants.ShowIKryss:
                        return packageVersion != PackageVersionEnum.Light;
                    // These two cases return statics that Init sets, so before Init runs they
                    // return false.
                    case Constants.OfficeEnabled:
                        return BureauGeneralVersionSettings.ShowOfficeAndRegion;
                    case Constants.IsBureauTimeUsed:
                        return BureauGeneralVersionSettings.UseTimeView;
                    default:
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region Metoder som ger röj på funktioner

        /// <summary>
        /// Light preset. It writes the same set of flags as DefaultSettings, so a new flag must be
        /// added to both. Almost all flags are false here.
        /// </summary>
        private void LightVersionSettings()
        {
            // Light is the only preset that sets a number here.
            BureauGeneralVersionSettings.MaxNumberOfActiveClients = 500;

            BureauGeneralVersionSettings.ShowSystemFilter = false;

            BureauGeneralVersionSettings.ShowOfficeAndRegion = false;
            BureauGeneralVersionSettings.ShowCustomFields = false;
            BureauGeneralVersionSettings.ShowToDoList = false;
            BureauGeneralVersionSettings.CanSaveToCommunication = false;
            BureauGeneralVersionSettings.ShowSendMailToMany = false;
            BureauGeneralVersionSettings.ShowActivityTab = false;
            BureauGeneralVersionSettings.ShowCommunicationTab = false;
            // These three are the reverse of DefaultSettings: the simpler filter and list views
            // are on in Light.
            BureauGeneralVersionSettings.ShowSimpleFilterEditorView = true;
            BureauGeneralVersionSettings.ShowOnlyActiveListView = true;
            BureauGeneralVersionSettings.CanUseSaveAsInListManager = false;
            BureauGeneralVersionSettings.ShowStoredListViews = false;
            BureauGeneralVersionSettings.ShowAddFilters = false;
            BureauGeneralVersionSettings.ShowPowerOfAttorneyTab = false;
            BureauGeneralVersionSettings.ShowCheckPoints = false;
            BureauGeneralVersionSettings.ShowStatisticsView = false;
            BureauGeneralVersionSettings.ShowCheckPointInSruList = true;

            BureauGeneralVersionSettings.ShowClientAssignmentNotification = false;
            BureauGeneralVersionSettings.ShowPartnerMemberView = false;
            BureauGeneralVersionSettings.UseDigitalSignature = false;
            BureauGeneralVersionSettings.AreTagsAvailable = false;

            ClientModuleVersionSettings.ShowSimpleOperationView = false;
            ClientModuleVersionSettings.ShowEditOperationButton = false;
            ClientModuleVersionSettings.ShowCreateNewFolder = false;
            ClientModuleVersionSettings.ShowCheckInCheckOutDocument = false;
            ClientModuleVersionSettings.ShowButtons = false;
            ClientModuleVersionSettings.ShowContextMenuOnFolderOrDocument = false;
            ClientModuleVersionSettings.ShowMassUpdateSetCoWorkerForMoment = false;
            ClientModuleVersionSettings.ShowMassUpdateSetEndDate = false;
            ClientModuleVersionSettings.ShowMassUpdateSetStartDate = false;
            ClientModuleVersionSettings.ShowCreateClientFromTemplate = false;
            ClientModuleVersionSettings.ShowIKryss = false;

            AdminModuleVersionSettings.EnableAdminAccessLevel = false;

            BureauAdministrationVersionSettings.ShowBureauAdministrationAuthorizationTab = false;
            BureauAdministrationVersionSettings.ShowBureauAdministrationCustomFieldDefTab = false;
            BureauAdministrationVersionSettings.ShowBureauAdministrationTab = false;
            BureauAdministrationVersionSettings.CanChangeAuthorizationSetting = false;
            BureauAdministrationVersionSettings.ShowInheritDataForNewFiscalYear = false;
            BureauAdministrationVersionSettings.EnableProgramPathsView = false;
            BureauAdministrationVersionSettings.ShowAddNewOperation = false;
            BureauAdministrationVersionSettings.ShowAddNewOperationType = false;
            BureauAdministrationVersionSettings.ShowCheckPoints = false;
            BureauAdministrationVersionSettings.EnableChangeOperationCommand = false;
            BureauAdministrationVersionSettings.ShowSetToDo = false;
            BureauAdministrationVersionSettings.ShowSetSingular = false;
            BureauAdministrationVersionSettings.EnableSetCanlendarPeriodic = false;
            BureauAdministrationVersionSettings.ShowOwnOperations = false;
            BureauAdministrationVersionSettings.ShowCopyOperation = false;
            BureauAdministrationVersionSettings.ShowBureauAdministrationTemplateFoldersTab = false;

            StartPageModuleVersionSettings.ShowLatestOpenedList = false;
            StartPageModuleVersionSettings.ShowCreateNewCommunication = false;
            StartPageModuleVersionSettings.ShowMailConflict = false;

            BureauGeneralVersionSettings.ShowScanning = false;
        }

        /// <summary>
        /// Standard preset. It applies the full default set, then turns off eight features.
        /// </summary>
        private void MediumVersionSettings()
        {
            // Must run first, because the lines below override some of the values it sets.
            DefaultSettings();

            BureauGeneralVersionSettings.ShowOfficeAndRegion = false;
            BureauGeneralVersionSettings.ShowPowerOfAttorneyTab = false;
            BureauGeneralVersionSettings.ShowStatisticsView = false;

            BureauGeneralVersionSettings.AreTagsAvailable = false;

            BureauAdministrationVersionSettings.ShowBureauAdministrationTemplateFoldersTab = false;
            ClientModuleVersionSettings.ShowCreateClientFromTemplate = false;

            BureauGeneralVersionSettings.ShowClientAssignmentNotification = false;

            BureauGeneralVersionSettings.ShowScanning = false;
        }

        /// <summary>
        /// Premium uses the defaults unchanged.
        /// </summary>
        private void PremiumVersionSettings()
        {
            DefaultSettings();
        }

        /// <summary>
        /// Full-feature values shared by Standard and Premium. ShowClientAssignmentNotification is
        /// the only flag left false in every preset.
        /// </summary>
        private void DefaultSettings()
        {
            // A null value marks the absence of the Light client limit.
            BureauGeneralVersionSettings.MaxNumberOfActiveClients = null;

            BureauGeneralVersionSettings.ShowSystemFilter = true;

            BureauGeneralVersionSettings.ShowOfficeAndRegion = true;
            BureauGeneralVersionSettings.ShowCustomFields = true;
            BureauGeneralVersionSettings.ShowToDoList = true;
            BureauGeneralVersionSettings.CanSaveToCommunication = true;
            BureauGeneralVersionSettings.ShowSendMailToMany = true;
            BureauGeneralVersionSettings.ShowClientAssignmentNotification = false;
            BureauGeneralVersionSettings.ShowActivityTab = true;
            BureauGeneralVersionSettings.ShowCommunicationTab = true;
            BureauGeneralVersionSettings.ShowSimpleFilterEditorView = false;
            BureauGeneralVersionSettings.ShowOnlyActiveListView = false;
            BureauGeneralVersionSettings.CanUseSaveAsInListManager = true;
            BureauGeneralVersionSettings.ShowStoredListViews = true;
            BureauGeneralVersionSettings.ShowAddFilters = true;
            BureauGeneralVersionSettings.ShowPowerOfAttorneyTab = true;
            BureauGeneralVersionSettings.ShowCheckPoints = true;
            BureauGeneralVersionSettings.ShowStatisticsView = true;
            // Inverse of Light: this flag is on only in the simpler preset.
            BureauGeneralVersionSettings.ShowCheckPointInSruList = false;
            BureauGeneralVersionSettings.ShowScanning = true;

            BureauGeneralVersionSettings.ShowPartnerMemberView = true;
            BureauGeneralVersionSettings.UseDigitalSignature = true;
            BureauGeneralVersionSettings.AreTagsAvailable = true;

            ClientModuleVersionSettings.ShowSimpleOperationView = true;
            ClientModuleVersionSettings.ShowEditOperationButton = true;
            ClientModuleVersionSettings.ShowCreateNewFolder = true;
            ClientModuleVersionSettings.ShowCheckInCheckOutDocument = true;
            ClientModuleVersionSettings.ShowButtons = true;
            ClientModuleVersionSettings.ShowContextMenuOnFolderOrDocument = true;
            ClientModuleVersionSettings.ShowMassUpdateSetCoWorkerForMoment = true;
            ClientModuleVersionSettings.ShowMassUpdateSetEndDate = true;
            ClientModuleVersionSettings.ShowMassUpdateSetStartDate = true;
            ClientModuleVersionSettings.ShowCreateClientFromTemplate = true;
            ClientModuleVersionSettings.ShowIKryss = true;

            AdminModuleVersionSettings.EnableAdminAccessLevel = true;

            BureauAdministrationVersionSettings.ShowBureauAdministrationAuthorizationTab = true;
            BureauAdministrationVersionSettings.ShowBureauAdministrationCustomFieldDefTab = true;
            BureauAdministrationVersionSettings.ShowBureauAdministrationTab = true;
            BureauAdministrationVersionSettings.CanChangeAuthorizationSetting = true;
            BureauAdministrationVersionSettings.ShowInheritDataForNewFiscalYear = true;
            BureauAdministrationVersionSettings.EnableProgramPathsView = true;
            BureauAdministrationVersionSettings.ShowAddNewOperationType = true;
            BureauAdministrationVersionSettings.ShowAddNewOperation = true;
            BureauAdministrationVersionSettings.ShowCheckPoints = true;
            BureauAdministrationVersionSettings.EnableChangeOperationCommand = true;
            BureauAdministrationVersionSettings.ShowSetToDo = true;
            BureauAdministrationVersionSettings.ShowSetSingular = true;
            BureauAdministrationVersionSettings.EnableSetCanlendarPeriodic = true;
            BureauAdministrationVersionSettings.ShowOwnOperations = true;
            BureauAdministrationVersionSettings.ShowCopyOperation = true;
            BureauAdministrationVersionSettings.ShowBureauAdministrationTemplateFoldersTab = true;

            StartPageModuleVersionSettings.ShowLatestOpenedList = true;
            StartPageModuleVersionSettings.ShowCreateNewCommunication = true;
            StartPageModuleVersionSettings.ShowMailConflict = true;
        }
        #endregion
    }


}
