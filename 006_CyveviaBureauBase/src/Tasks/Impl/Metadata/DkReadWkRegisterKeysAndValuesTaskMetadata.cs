/*
 * Name constants for the Dk registry task, each valued with its own name. Five entries for its own
 * value reading and key resolving come first. They are followed by the same ten GetLocalMachine
 * and GetCurrentUser names, in the same order, as in the Sweden and Norway metadata.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    public static class DkReadWkRegisterKeysAndValuesTaskMetadata
    {
        public const string _readRegistryValue = "_readRegistryValue";
        /// <summary>
        /// TelroVoDk is a constant whose value is the same string.
        /// </summary>
        public const string TelroVoDk = "TelroVoDk";
        public const string BureauRegistryProductName = "BureauRegistryProductName";
        /// <summary>
        /// ReadValueOrNullFromRegistryKey and ResolveKey have no counterpart in the Sweden and
        /// Norway class.
        /// </summary>
        public const string ReadValueOrNullFromRegistryKey = "ReadValueOrNullFromRegistryKey";
        public const string ResolveKey = "ResolveKey";
        /// <summary>
        /// Eight local-machine names follow, then two current-user names.
        /// </summary>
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
