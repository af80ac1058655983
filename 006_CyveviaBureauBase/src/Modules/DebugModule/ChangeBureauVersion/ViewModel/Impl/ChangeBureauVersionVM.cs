/*
 * View model for a debug dialog that changes the application's package version and feature flags.
 * Init reads the current flags from the debug license XML file and the certificate and database
 * package versions through VersionManagerService. It reads the multi-office setting from the
 * database, then fills the bound properties. Save turns the chosen tier into a number and,
 * depending on PackageVersionChange, rewrites the XML file through ChangePackageVersionService,
 * updates the database settings, or both. It then shows a message and shuts the application down.
 * The constructor must create every bound property before Init runs, because Init writes to them.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Input;
using System.Xml;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.Model.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;
using Cyvevia.Base.Services;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider;

namespace Cyvevia.Bureau.Base.Modules.DebugModule.ChangeBureauVersion.ViewModel.Impl
{
    public class ChangeBureauVersionVM : ViewModelBase, IChangeBureauVersionVM, ICanRequestClose
    {
        /// <summary>
        /// Path of the debug license XML file, set in Init and used both to read and to rewrite the
        /// file.
        /// </summary>
        private string filePath;
        private PackageVersionChangeEnum _packageVersionChange;
        private readonly ISetupConfigurator configurator;
        private VersionManagerService versionManagerService;

        public ChangeBureauVersionVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            versionManagerService = new VersionManagerService();
            IsLightCheckedB = configurator.Create<bool>();
            IsStandardCheckedB = configurator.Create<bool>();
            IsPremiumCheckedB = configurator.Create<bool>();
            UseTimeViewSetting = configurator.Create<bool>();
            UseDocumentTotalSettingB = configurator.Create<bool>();
            UseProfServiceSettingB = configurator.Create<bool>();
            UseMultiOfficeSettingB = configurator.Create<bool>();
            CurrentCertificatePackageVersionB = configurator.Create<string>();
            CurrentDatabasePackageVersionB = configurator.Create<string>();
            SaveCommand = configurator.CreateCommand(Save);
            // Called last, because it assigns values to the bound properties created above.
            Init();
        }

        private void Save()
        {
            // Tier number: 3 for premium, 2 for standard, 1 for light. The tiers are checked in
            // that order, so premium wins if several are set, and the value is 0 when none is
            // checked.
            int certificatePackageVersionChange = 0;
            if (IsPremiumCheckedB.Value)
            {
                certificatePackageVersionChange = 3;
            }
            else if (IsStandardCheckedB.Value)
            {
                certificatePackageVersionChange = 2;
            }
            else if (IsLightCheckedB.Value)
            {
                certificatePackageVersionChange = 1;
            }

            // All writes the XML file, the database version and the multi-office setting.
            // Certificate writes only the file, and Database only the version. Any other value
            // writes nothing, yet the message and shutdown below still follow.
            switch (PackageVersionChange)
            {
                case PackageVersionChangeEnum.All:
                    UpdateBureauDebugFile(certificatePackageVersionChange, UseTimeViewSetting.Value, UseDocumentTotalSettingB.Value, UseProfServiceSettingB.Value);
                    UpdateDataBase(certificatePackageVersionChange);
                    UpdateMultiOffice(UseMultiOfficeSettingB.Value);
                    break;
                case PackageVersionChangeEnum.Certificate:
                    UpdateBureauDebugFile(certificatePackageVersionChange, UseTimeViewSetting.Value, UseDocumentTotalSettingB.Value, UseProfServiceSettingB.Value);
                    break;
                case PackageVersionChangeEnum.Database:
                    UpdateDataBase(certificatePackageVersionChange);
                    break;
            }

            var message = ResourcesBureauBase.Package_Version_Changed_Program_Will_Close;
            MessageBox.Ok.Show(message, ResourcesBureauBase.Package_Version_Changed,
                DialogServiceIconEnum.Informational,
                false);
            // Exits the application after the message call returns, whichever branch ran above.
            System.Windows.Application.Current.Shutdown();
        }

        private void UpdateBureauDebugFile(int certificatePackageVersionChange, bool useTimeView, bool UseDocumentTotal, bool UseProfService)
        {
            // The current time becomes the modified date, and the selected change mode is stored
            // as its integer value in LastUpdatedEnum.
            ChangePackageVersionService.UpdateLicenceInfoXml(DateTime.Now, certificatePackageVersionChange,
                   (int)PackageVersionChange, useTimeView, filePath, UseDocumentTotal, UseProfService);
        }

        private void UpdateDataBase(int databasePackageVersionChange)
        {
            versionManagerService.UpdatePackageModifiedDate(configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.ISettingDbFacade>(),
                    databasePackageVersionChange, DateTime.Now.ToString()); //important save change in database
            // A fresh context is opened for the deletion and disposed when the block ends;
            // SaveChanges commits the deletion before that.
            using (var context = configurator.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                versionManagerService.DeleteLastDifferentBureauVersionDate(configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.ISettingDbFacade>(), context);
                context.SaveChanges();
            }
        }
        private void UpdateMultiOffice(bool useMultiOffice)
        {
            using (var context = configurator.Resolve<Cyvevia.Bureau.Data.Contexts.IBureauDbContext>())
            {
                    var settingDbFacade = configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.ISettingDbFacade>();
                    // Stored as the text True or False, which GetIsMultiOfficeActive parses back
                    // with bool.TryParse.
                    settingDbFacade.Set(null, SettingKeys.IsMyOfficesActive, useMultiOffice.ToString(), context);
                context.SaveChanges();
            }
        }

        public void Init()
        {
            // Premium is preselected every time the dialog opens, regardless of the versions read
            // below.
            IsPremiumCheckedB.Value = true;
            filePath = BureauGeneralVersionSettings.GetDebugPackageFilePath();
            DateTime lastModifiedDate;
            int bureauVersionNr;
            int lastUpdatedEnum;
            bool useBureauTime;
            bool useDocumentTotal;
            bool useProfService;
            // Throws if the file cannot be loaded or a value cannot be converted, which aborts
            // construction of this view model.
            ReadLicenseInfoXml(out lastModifiedDate, out bureauVersionNr, out lastUpdatedEnum, out useBureauTime, out useDocumentTotal, out useProfService);
            bool includesMultiUser, includesOutlook, includesMobileService;

            PackageVersionEnum packageVersionTemp;
            // Reads the certificate package version from the debug license file through the
            // service.
            packageVersionTemp = versionManagerService.GetPackageVersionnrFromDebugLicenseFile(out lastModifiedDate, out includesMultiUser, out includesOutlook, out includesMobileService);
            // Enum.GetName gives the member name as text for display, or null if the value matches
            // no defined member.
            CurrentCertificatePackageVersionB.Value = Enum.GetName(packageVersionTemp.GetType(), packageVersionTemp);

            PackageVersionEnum packageVersion;
            // The database version is read separately from the file, so the two displayed versions
            // can differ.
            packageVersion = versionManagerService.GetPackageVersionFromDb(configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.ISettingDbFacade>());

            CurrentDatabasePackageVersionB.Value = Enum.GetName(packageVersion.GetType(), packageVersion);
            UseTimeViewSetting.Value = useBureauTime;
            UseMultiOfficeSettingB.Value = GetIsMultiOfficeActive();
            UseDocumentTotalSettingB.Value = useDocumentTotal;
            UseProfServiceSettingB.Value = useProfService;

            // Each item pairs the enum value with its resource description, so the view can show
            // the text while binding the value.
            PackageVersionChangeItems =
                EnumUtil.GetValues<PackageVersionChangeEnum>()
                    .Select(x => new
                    {
                        Enum = x,
                        ResDescription = EnumHelper.GetDescriptionFromResource(x)
                    })
                    .ToList();
            // All is the default mode, so Save updates both file and database unless the user
            // picks otherwise.
            PackageVersionChange = PackageVersionChangeEnum.All;
        }

        private bool GetIsMultiOfficeActive()
        {
            var settingDbFacade = configurator.Resolve<Cyvevia.Bureau.Data.Services.DbFacades.ISettingDbFacade>();
            var multiOfficeSettings = settingDbFacade.Get(null, SettingKeys.IsMyOfficesActive);
            bool result;
            // A missing, blank or unparsable setting counts as false; bool.TryParse accepts True
            // or False in any letter case.
            if (!String.IsNullOrWhiteSpace(multiOfficeSettings) && bool.TryParse(multiOfficeSettings, out result))
            {
                return result;
            }
            return false;
        }

        #region Commands
        public ICommand SaveCommand { get; set; }

        #endregion

        #region Properties

        public IBoundProperty<bool> UseDocumentTotalSettingB { get; set; }

        public IBoundProperty<bool> UseProfServiceSettingB { get; set; }

        public IBoundProperty<bool> UseMultiOfficeSettingB { get; set; }

        /// <summary>
        /// Raises change notification so the view's selection stays in sync; Save reads this value
        /// to decide what to update.
        /// </summary>
        public PackageVersionChangeEnum PackageVersionChange
        {
            get { return _packageVersionChange; }
            set
            {
                _packageVersionChange = value;
                RaisePropertyChanged(() => PackageVersionChange);
            }
        }

        /// <summary>
        /// Anonymous objects with Enum and ResDescription members, built in Init.
        /// </summary>
        public IEnumerable PackageVersionChangeItems { get; set; }

        /// <summary>
        /// Tier choices that Save reads in the order premium, standard, light; nothing in this
        /// class keeps them mutually exclusive.
        /// </summary>
        public IBoundProperty<bool> IsPremiumCheckedB { get; set; }

        public IBoundProperty<bool> IsStandardCheckedB { get; set; }

        public IBoundProperty<bool> IsLightCheckedB { get; set; }

        /// <summary>
        /// Feature flag written to the UseBureauTime element of the license file.
        /// </summary>
        public IBoundProperty<bool> UseTimeViewSetting { get; set; }

        public IBoundProperty<string> CurrentCertificatePackageVersionB { get; set; }

        public IBoundProperty<string> CurrentDatabasePackageVersionB { get; set; }
        #endregion

        #region Interface ICanRequestClose
        /// <inheritdoc />
        public event EventHandler CloseRequest;

        /// <inheritdoc />
        public Func<bool> CanBeClosed { get; set; }

        /// <inheritdoc />
        public Action PerformOnClose { get; set; }

        /// <inheritdoc />
        public object ReturnedOnClose { get; set; }
        #endregion

        private void ReadLicenseInfoXml(out DateTime lastModifiedDate, out int bureauVersionNr, out int lastUpdatedEnum
            , out bool useBureauTime, out bool useDocumentTotal, out bool useProfService)
        {
            try
            {
                // Defaults are set first, so every out parameter is assigned even when nodes are
                // missing.
                lastModifiedDate = new DateTime();
                bureauVersionNr = 0;
                lastUpdatedEnum = 0;
                useBureauTime = false;
                useDocumentTotal = false;
                useProfService = false;

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filePath);

                XmlNode xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/PackageVersionNr");
                // Convert throws a FormatException on text that is not a valid number, date or
                // boolean, and the catch rethrows it to Init.
                if (xnode != null)
                    bureauVersionNr = Convert.ToInt32(xnode.InnerXml);

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/LastModifiedDate");
                if (xnode != null)
                    lastModifiedDate = Convert.ToDateTime(xnode.InnerXml);

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/LastUpdatedEnum");
                if (xnode != null)
                    lastUpdatedEnum = Convert.ToInt32(xnode.InnerXml);

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseBureauTime");
                if (xnode != null)
                    useBureauTime = Convert.ToBoolean(xnode.InnerXml);
                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseDocumentTotal");
                if (xnode != null)
                    useDocumentTotal = Convert.ToBoolean(xnode.InnerXml);

                xnode = xmlDoc.SelectSingleNode(@"/BureauDebug/LicenseFileInfo/UseProfService");
                if (xnode != null)
                    useProfService = Convert.ToBoolean(xnode.InnerXml);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
