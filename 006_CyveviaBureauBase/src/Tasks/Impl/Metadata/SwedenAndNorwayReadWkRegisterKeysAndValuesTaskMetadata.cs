/*
 * Name constants for the Sweden and Norway registry task, each valued with its own name: eight
 * local-machine key and path names and two current-user key names. They match the last ten entries
 * of the Dk class, so a renamed member needs updating in both classes.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class SwedenAndNorwayReadWkRegisterKeysAndValuesTaskMetadata
    {
        public const string GetLocalMachineBureauProgPath = "GetLocalMachineBureauProgPath";
        public const string GetLocalMachineBureauExePath = "GetLocalMachineBureauExePath";
        public const string GetLocalMachineCompanyKey = "GetLocalMachineCompanyKey";
        public const string GetLocalMachineBureauRegisterKey = "GetLocalMachineBureauRegisterKey";
        public const string GetLocalMachineBureauClientRegisterKey = "GetLocalMachineBureauClientRegisterKey";
        public const string GetLocalMachineClientRegisterKey = "GetLocalMachineClientRegisterKey";
        public const string GetLocalMachineDefaultAppsKey = "GetLocalMachineDefaultAppsKey";
        public const string GetLocalMachineLicenseManagerKey = "GetLocalMachineLicenseManagerKey";
        public const string GetCurrentUserCompanyKey = "GetCurrentUserCompanyKey";
        public const string GetCurrentUserBureauRegisterKey = "GetCurrentUserBureauRegisterKey";
    }
}
