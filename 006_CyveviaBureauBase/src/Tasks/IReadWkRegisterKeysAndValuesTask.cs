/*
 * Declares registry access for the program. Two methods return path strings, and the rest return
 * RegistryKey objects under the local machine or current user hives. Only the company and bureau
 * local machine keys take createIfAbsent, which defaults to false, so by default a key is not
 * created.
 */
using Microsoft.Win32;

namespace Cyvevia.Bureau.Base.Tasks
{
    public interface IReadWkRegisterKeysAndValuesTask
    {
        string GetLocalMachineBureauProgPath();
        string GetLocalMachineBureauExePath();
        RegistryKey GetLocalMachineCompanyKey(bool createIfAbsent = false);
        RegistryKey GetLocalMachineBureauRegisterKey(bool createIfAbsent = false);
        RegistryKey GetLocalMachineBureauClientRegisterKey();
        RegistryKey GetLocalMachineClientRegisterKey();
        RegistryKey GetLocalMachineDefaultAppsKey();
        RegistryKey GetLocalMachineLicenseManagerKey();
        RegistryKey GetCurrentUserCompanyKey();
        RegistryKey GetCurrentUserBureauRegisterKey();
    }
}
