using System.Reflection;
using Microsoft.Win32;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Base.Modules.SystemCheck.Tasks.Impl {
    /// <summary>
    /// Opens the per-user health report registry key for the running program's version, read-only
    /// on the parent levels and writable at the version level.
    /// </summary>
    public class HealthReportRegistryTask : IHealthReportRegistryTask {
        /// <summary>
        /// Each key stays in its field between calls and is overwritten only when its parent was
        /// opened in the same call.
        /// </summary>
        private RegistryKey softwareKey;
        private RegistryKey njKey;
        private RegistryKey healthReportKey;
        private RegistryKey versionKey;

        /// <summary>
        /// Walks HKCU\Software\Renbenor Juridik\Hälsorapport\&lt;version&gt; one level at a time
        /// and returns null at the first missing level.
        /// </summary>
        public RegistryKey GetVersionRegistryKey() {

            softwareKey = Registry.CurrentUser.OpenSubKey("Software");
            if (softwareKey != null) {
                njKey = softwareKey.OpenSubKey("Renbenor Juridik");
            }
            if (njKey != null) {
                healthReportKey = njKey.OpenSubKey("Hälsorapport", RegistryKeyPermissionCheck.ReadSubTree);
            }
            if (healthReportKey != null) {
                var version = GetFormattedVersion();
                // The second argument true opens the version key writable; its name is the entry
                // assembly's formatted file version.
                versionKey = healthReportKey.OpenSubKey(version, true);
            }
            return versionKey;
        }

        private static string GetFormattedVersion() {
            // Uses the executable that started the process, not this library's assembly, so the
            // version matches the running program.
            var execPath = Assembly.GetEntryAssembly().Location;
            return FileVersionDisplay.GetFileVersionFormatted(execPath);
        }

        
    }
}
