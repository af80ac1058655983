/*
 * Finds the product's registry keys under Software in the local machine and current user hives and
 * returns them as opened RegistryKey objects, or null as soon as any key along the path is
 * missing. The getters build on each other: the company key leads to the bureau key, to
 * "Licensmanager lokal", and to "Klientregister", which in turn holds the program key and
 * "DefaultApps". The StartPath and ExecPath values are read from that program key. Only the two
 * local machine getters that take createIfAbsent can create missing keys and open them writable;
 * the rest never create anything.
 */
using Microsoft.Win32;
using Cyvevia.Bureau.Base.Properties;


namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public class ReadWkRegisterKeysAndValuesTask : IReadWkRegisterKeysAndValuesTask
    {
        /// <summary>
        /// Returns the StartPath value from the program key under Klientregister. It gives null
        /// when any key on that path or the value itself is missing, and a non-string value comes
        /// back through ToString.
        /// </summary>
        public string GetLocalMachineBureauProgPath()
        {
            var root = GetLocalMachineBureauClientRegisterKey();
            if (root != null)
            {
                return root.GetValue("StartPath")?.ToString();
            }
            return null;
        }

        /// <summary>
        /// Follows the same lookup chain as GetLocalMachineBureauProgPath but reads the ExecPath
        /// value.
        /// </summary>
        public string GetLocalMachineBureauExePath()
        {
            var root = GetLocalMachineBureauClientRegisterKey();
            if (root != null)
            {
                return root.GetValue("ExecPath")?.ToString();
            }
            return null;
        }

        /// <summary>
        /// When createIfAbsent is true, both Software and the company key are opened writable and
        /// the company key is created if it is missing, so the result can take writes. When it is
        /// false, a missing company key yields null.
        /// </summary>
        public RegistryKey GetLocalMachineCompanyKey(bool createIfAbsent = false)
        {
            var root = Registry.LocalMachine.OpenSubKey("Software", createIfAbsent);
            if (root != null)
            {
                var companyName = ResourcesBureauBase.Registry_Key_Company_Name;
                var companyKey = root.OpenSubKey(companyName, createIfAbsent);
                if (companyKey == null)
                {
                    // Only the writable call creates the key; a read-only call returns the null
                    // from OpenSubKey.
                    if (createIfAbsent)
                    {
                        companyKey = root
                            .CreateSubKey(ResourcesBureauBase.Registry_Key_Company_Name, createIfAbsent);
                    }
                }
                return companyKey;
            }
            return null;
        }

        /// <summary>
        /// Passes createIfAbsent down to the company lookup, so a single writable call creates the
        /// whole Software, company and bureau chain on demand.
        /// </summary>
        public RegistryKey GetLocalMachineBureauRegisterKey(bool createIfAbsent = false)
        {
            var root = GetLocalMachineCompanyKey(createIfAbsent);
            if (root != null)
            {
                var bureauKey =
                    root.OpenSubKey(ResourcesBureauBase.Registry_Key_Application_External_Name, createIfAbsent);
                if (bureauKey == null)
                {
                    if (createIfAbsent)
                    {
                        bureauKey = root
                            .CreateSubKey(ResourcesBureauBase.Registry_Key_Application_External_Name, createIfAbsent);
                    }
                }
                return bureauKey;
            }
            return null;
        }


        /// <summary>
        /// ReadSubTree opens the program key and its subkeys for reading only. A missing
        /// Klientregister or program key gives null.
        /// </summary>
        public RegistryKey GetLocalMachineBureauClientRegisterKey()
        {
            var root = GetLocalMachineClientRegisterKey();
            if (root != null)
            {
                var bureauKey = root.OpenSubKey(ResourcesBureauBase.Registry_Key_Program_Name,RegistryKeyPermissionCheck.ReadSubTree);
                if (bureauKey != null)
                {
                    return bureauKey;
                }
            }
            return null;
        }

        /// <summary>
        /// Always opens the company key with createIfAbsent false and uses the single-argument
        /// OpenSubKey, so this path never creates keys and stays read-only.
        /// </summary>
        public RegistryKey GetLocalMachineClientRegisterKey()
        {
            var root = GetLocalMachineCompanyKey(false);
            if (root != null)
            {
                var bureauKey = root.OpenSubKey("Klientregister");
                return bureauKey;
            }
            return null;
        }

        /// <summary>
        /// DefaultApps sits under Klientregister, next to the program key.
        /// </summary>
        public RegistryKey GetLocalMachineDefaultAppsKey()
        {
            var root = GetLocalMachineClientRegisterKey();
            if (root != null)
            {
                var bureauKey = root.OpenSubKey("DefaultApps");
                if (bureauKey != null)
                {
                    return bureauKey;
                }
            }
            return null;
        }

        /// <summary>
        /// "Licensmanager lokal" hangs directly off the company key, not off Klientregister.
        /// </summary>
        public RegistryKey GetLocalMachineLicenseManagerKey()
        {
            var root = GetLocalMachineCompanyKey(false);
            if (root != null)
            {
                var bureauKey = root.OpenSubKey("Licensmanager lokal");
                return bureauKey;
            }
            return null;
        }

        /// <summary>
        /// The current user counterpart of the company lookup: it is read-only and never creates
        /// keys.
        /// </summary>
        public RegistryKey GetCurrentUserCompanyKey()
        {
            var root = Registry.CurrentUser.OpenSubKey("Software");
            if (root != null)
            {
                var companyKey = root.OpenSubKey(ResourcesBureauBase.Registry_Key_Company_Name);
                return companyKey;
            }
            return null;
        }

        /// <summary>
        /// ReadWriteSubTree returns a bureau key that callers can write to and whose subkeys they
        /// can write to. A missing company or bureau key gives null.
        /// </summary>
        public RegistryKey GetCurrentUserBureauRegisterKey()
        {
            var root = GetCurrentUserCompanyKey();
            if (root != null)
            {
                var bureauKey = root.OpenSubKey(ResourcesBureauBase.Registry_Key_Application_External_Name,RegistryKeyPermissionCheck.ReadWriteSubTree);
                if (bureauKey != null)
                {
                    return bureauKey;
                }
            }
            return null;
        }
    }
}
