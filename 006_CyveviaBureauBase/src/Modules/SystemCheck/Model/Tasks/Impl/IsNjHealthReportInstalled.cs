using System.IO;
using Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Model.Tasks.Impl {
    /// <summary>
    /// The health report counts as installed when its registered executable exists.
    /// </summary>
    internal class IsNjHealthReportInstalled : IIsNjHealthReportInstalled {
        private readonly ISetupConfigurator setupConfigurator;

        public IsNjHealthReportInstalled(ISetupConfigurator setupConfigurator) {
            this.setupConfigurator = setupConfigurator;
        }

        public bool Do() {
            return IsHealthReportInstalled(GetNjHealthReportExecPath());
        }

        /// <summary>
        /// A registered path whose file is gone counts as not installed, the same as no path.
        /// </summary>
        private static bool IsHealthReportInstalled(string execPath) {
            return !string.IsNullOrEmpty(execPath) && File.Exists(execPath);
        }

        private string GetNjHealthReportExecPath() {
            // Resolved on every call, so a changed registration is seen without a new instance.
            return setupConfigurator.Resolve<IGetHealthReportExecPathTask>().Do();
        }
    }
}
