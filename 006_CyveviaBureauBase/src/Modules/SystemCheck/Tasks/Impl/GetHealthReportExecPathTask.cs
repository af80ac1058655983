/*
 * Reads the ExecPath value from the health report's version registry key and returns it as text,
 * or null when the key or the value is missing.
 */
using Microsoft.Practices.Unity;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl {
    public class GetHealthReportExecPathTask : IGetHealthReportExecPathTask {
        private readonly IUnityContainer container;

        public GetHealthReportExecPathTask(IUnityContainer container) {
            this.container = container;
        }

        public string Do() {
            string execPath = null;

            // Resolved from the container on each call rather than injected, so the registration
            // must exist by the time Do runs.
            var healthReportRegTask = container.Resolve<IHealthReportRegistryTask>();
            var versionRegKey = healthReportRegTask.GetVersionRegistryKey();
            if (versionRegKey != null) {
                var execpathObj = versionRegKey.GetValue("ExecPath");
                if (execpathObj != null) {
                    execPath = execpathObj.ToString();
                }
            }
            
            return execPath;
        }
    }
}
