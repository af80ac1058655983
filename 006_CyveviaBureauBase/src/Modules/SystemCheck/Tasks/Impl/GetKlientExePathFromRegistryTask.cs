using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl {
    /// <summary>
    /// Reads ProgPath from the same HKLM Klientregister key and returns it untrimmed, or null when
    /// the key or value is missing.
    /// </summary>
    public class GetKlientExePathFromRegistryTask : IGetKlientExePathFromRegistryTask {
        public string Do() {
            string regPath = null;
            var key = Registry.LocalMachine;
            var software = key.OpenSubKey(@"SOFTWARE\Renbenor Juridik\Klientregister");
            if (software != null) {
                var regObj = software.GetValue("ProgPath");
                if (regObj != null) {
                    regPath = (string)software.GetValue("ProgPath");
                }
            }
            return regPath;
        }
    }
}
