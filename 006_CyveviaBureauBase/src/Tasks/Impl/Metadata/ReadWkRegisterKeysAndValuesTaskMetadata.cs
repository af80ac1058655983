namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming registry access members, each value equal to its name.
    /// </summary>
    public static class ReadWkRegisterKeysAndValuesTaskMetadata
    {
        /// <summary>
        /// These ten names match, one to one, the ten members of IReadWkRegisterKeysAndValuesTask,
        /// and they repeat IReadWkRegisterKeysAndValuesTaskMetadata. Renaming a method there leaves
        /// this text unchanged until it is edited by hand.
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
