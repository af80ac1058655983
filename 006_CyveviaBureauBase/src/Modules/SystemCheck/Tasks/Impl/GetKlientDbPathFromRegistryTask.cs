using System.IO;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl {
    /// <summary>
    /// Reads DbPath from the Klientregister key under HKLM and strips trailing slashes, returning
    /// null when the key or value is absent.
    /// </summary>
    public class GetKlientDbPathFromRegistryTask : IGetKlientDbPathFromRegistryTask {
        public string Do() {
            string path = null;
            var key = Registry.LocalMachine;
            var software = key.OpenSubKey(@"SOFTWARE\Renbenor Juridik\Klientregister");
            if (software != null) {
                var regObj = software.GetValue("DbPath");
                if (regObj != null) {
                    path = (string)software.GetValue("DbPath");
                    if (!string.IsNullOrEmpty(path)) {
                        // Removes any run of either separator from the end, so C:\Data\\ becomes
                        // C:\Data; an all-separator value becomes empty.
                        path = path.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    }
                }
            }

            return path;
        }
    }
}
