/*
 * Shows the licence file's package version number and its description beside the description of
 * the database's current package version, plus whether the debug-file option applies, and runs the
 * server converter on command. Init fills the bound properties that the constructor creates. The
 * start command reads the converter location from the settings, resolves the build version, and
 * passes both, with the licence number Init stored, to the version converter task. The command
 * reads BureauVersionNrInLicenseFileB when it runs, so it passes whatever number Init last set.
 */
using System.Windows.Input;
using Cyvevia.Base.Modules.AppFramework.Model.Services.ApplicationWindowMgr;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Modules.VersionManagerModule.Source.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.ViewModels.Impl
{
    /// <summary>
    /// Shows the package version of the database beside the one of the licence file and starts the
    /// server converter, fetched from the BureauServerConverterPath setting.
    /// </summary>
    public class ServerConverterVM : IServerConverterVM
    {
        /// <summary>
        /// Appended to the setting's address by the task. For a setting of "\\srv\conv\", the
        /// trailing separators are trimmed, one "/" is added, and this name is resolved against it.
        /// </summary>
        private const string ServerConverterFileName = "BureauServerConverter.exe";

        private readonly ISetupConfigurator configurator;

        public ServerConverterVM(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            // Each bound property exists from construction, so Init only assigns values and never
            // creates them.
            BureauVersionInDatabaseB = configurator.Create<string>();
            BureauVersionNameInLicenseFileB = configurator.Create<string>();
            BureauVersionNrInLicenseFileB = configurator.Create<int>();
            ShowChangePackageVerisonInDebugFileB = configurator.Create(false);
            StartServerConverterCommand = configurator.CreateCommand(StartServerConverter);
        }

        public IBoundProperty<string> BureauVersionInDatabaseB { get; set; }
        public IBoundProperty<string> BureauVersionNameInLicenseFileB { get; set; }
        public IBoundProperty<int> BureauVersionNrInLicenseFileB { get; set; }
        public IBoundProperty<bool> ShowChangePackageVerisonInDebugFileB { get; set; }
        public ICommand StartServerConverterCommand { get; set; }

        /// <summary>
        /// Init sets the number and both descriptions from different sources: the licence from the
        /// argument, and the database from the static BureauGeneralVersionSettings.
        /// </summary>
        public void Init(int bureauVersionInLicenseFile, bool isAllowToChangeinBureauDebugFile, IApplicationWindowMgr appWin)
        {
            BureauVersionNrInLicenseFileB.Value = bureauVersionInLicenseFile;
            BureauVersionNameInLicenseFileB.Value = EnumHelper.GetDescription(GetPackageVersionEnum(bureauVersionInLicenseFile));
            BureauVersionInDatabaseB.Value = EnumHelper.GetDescription(BureauGeneralVersionSettings.CurrentPackageVersionEnumInDb);
            ShowChangePackageVerisonInDebugFileB.Value = isAllowToChangeinBureauDebugFile;
        }

        private static PackageVersionEnum GetPackageVersionEnum(int bureauVersionNr)
        {
            // This cast is unchecked: an int that matches no member still yields a
            // PackageVersionEnum value, which then goes to EnumHelper.GetDescription.
            return (PackageVersionEnum)bureauVersionNr;
        }

        private void StartServerConverter()
        {
            // The setting is read each time the command runs, so a changed path applies at the
            // next start without calling Init again.
            string serverConverterPath = configurator.Resolve<ISettingDbFacade>().Get(null, SettingKeys.BureauServerConverterPath);
            // The build version string becomes the converter's first argument and the licence
            // number its second.
            configurator.Resolve<IVersionConverterTask>().Do(configurator.Resolve<IGetBuildVersionTask>().Do(),
                BureauVersionNrInLicenseFileB.Value, serverConverterPath, ServerConverterFileName);
        }
    }
}
