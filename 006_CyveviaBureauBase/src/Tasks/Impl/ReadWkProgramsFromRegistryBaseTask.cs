using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Cyvevia.Bureau.Base.Modules.TimeViewModule.Services.Impl;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Model.Tasks;
using log4net;
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// Lists the company's programs registered under HKLM\Software\[company]\Klientregister: one
    /// sub key per program, its ExecPath value naming the exe. The program name is the exe's name
    /// without extension; the sub key name is shown. The bureau's own key and BureauTime's key are
    /// listed only on request. IsBureauReady and FileImportReady are the program key's DWORD values.
    /// </summary>
    public class ReadWkProgramsFromRegistryBaseTask : IReadWkProgramsFromRegistryBaseTask
    {
        protected static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        protected readonly ISetupConfigurator configurator;
        protected readonly IReadWkRegisterKeysAndValuesTask readWkRegisterKeysAndValuesTask;

        public ReadWkProgramsFromRegistryBaseTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
            readWkRegisterKeysAndValuesTask = configurator.Resolve<IReadWkRegisterKeysAndValuesTask>();
        }

        public virtual List<INjAppInfo> Do(bool getFileVersion, bool includeBureauInList, bool includeTimeViewInList)
        {
            var list = new List<INjAppInfo>();
            using (RegistryKey clientRegister = readWkRegisterKeysAndValuesTask.GetLocalMachineClientRegisterKey())
            {
                if (clientRegister == null)
                {
                    return list;
                }
                foreach (string subKeyName in clientRegister.GetSubKeyNames())
                {
                    if (!includeBureauInList && IsKey(subKeyName, ResourcesBureauBase.Registry_Key_Program_Name))
                    {
                        continue;
                    }
                    if (!includeTimeViewInList && IsKey(subKeyName, ConstantsForTimeView.BureauTimeName))
                    {
                        continue;
                    }
                    using (RegistryKey programKey = clientRegister.OpenSubKey(subKeyName))
                    {
                        INjAppInfo appInfo = CreateAppInfo(programKey, subKeyName, getFileVersion);
                        if (appInfo != null)
                        {
                            list.Add(appInfo);
                        }
                    }
                }
            }
            return list;
        }

        public string GetLocalMachineBureauExePath()
        {
            return readWkRegisterKeysAndValuesTask.GetLocalMachineBureauExePath();
        }

        /// <summary>
        /// The exe path of the registered program with this name (the exe's name without extension,
        /// compared without case), or null when none is registered.
        /// </summary>
        public string GetPathForWkAppNameFromRegistry(string programName)
        {
            INjAppInfo appInfo = Do(false, true, true).FirstOrDefault(x => string.Equals(x.ProgramName, programName, System.StringComparison.OrdinalIgnoreCase));
            return appInfo?.ExePath;
        }

        /// <summary>
        /// BureauTime as registered under its own sub key, with its file version; null when absent.
        /// </summary>
        public INjAppInfo GetTimeViewAppInfo()
        {
            using (RegistryKey clientRegister = readWkRegisterKeysAndValuesTask.GetLocalMachineClientRegisterKey())
            {
                using (RegistryKey programKey = clientRegister?.OpenSubKey(ConstantsForTimeView.BureauTimeName))
                {
                    return programKey == null ? null : CreateAppInfo(programKey, ConstantsForTimeView.BureauTimeName, true);
                }
            }
        }

        /// <summary>
        /// Null when the key has no ExecPath.
        /// </summary>
        private INjAppInfo CreateAppInfo(RegistryKey programKey, string displayName, bool getFileVersion)
        {
            string execPath = GetExecPathFromRegistry(programKey);
            if (string.IsNullOrEmpty(execPath))
            {
                return null;
            }
            var appInfo = configurator.Resolve<INjAppInfo>();
            appInfo.ProgramName = CreateProgramName(execPath);
            appInfo.ProgramDisplayName = displayName;
            appInfo.ExePath = execPath;
            if (getFileVersion && File.Exists(execPath))
            {
                appInfo.FileVersion = FileVersionInfo.GetVersionInfo(execPath).FileVersion;
            }
            appInfo.IsBureauReady = programKey.GetValue("IsBureauReady") as int? ?? 0;
            appInfo.IsFileImportReady = IsFileImportReady(programKey);
            return appInfo;
        }

        /// <summary>
        /// Registry key names are compared without case.
        /// </summary>
        private static bool IsKey(string subKeyName, string keyName)
        {
            return string.Equals(subKeyName, keyName, System.StringComparison.OrdinalIgnoreCase);
        }

        private static string GetExecPathFromRegistry(RegistryKey programKey)
        {
            return programKey?.GetValue("ExecPath")?.ToString();
        }

        private static string CreateProgramName(string execPath)
        {
            return Path.GetFileNameWithoutExtension(execPath);
        }

        /// <summary>
        /// Whether the program can read the bureau's import file (its FileImportReady value); null
        /// when the program does not say.
        /// </summary>
        private static bool? IsFileImportReady(RegistryKey programKey)
        {
            var value = programKey.GetValue("FileImportReady") as int?;
            return value == null ? (bool?)null : value != 0;
        }
    }
}
