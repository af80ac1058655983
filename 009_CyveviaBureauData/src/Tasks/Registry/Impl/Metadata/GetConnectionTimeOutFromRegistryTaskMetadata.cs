namespace Cyvevia.Bureau.Data.Tasks.Registry.Impl.Metadata
{
    //[{Do}] "This method reads timeout setting from registry"
    //[{GetConnectionTimeOutFromCurrentUser}] "This method reads timeout setting from registry if exists. Source: HKEY_CURRENT_USER "
    //[{GetConnectionTimeOutFromLocalMachine}] "This method reads timeout setting from registry if exists. Source: HKEY_LOCAL_MACHINE "
    //[{ReadKey}] "This method reads registry Key with the given string"
    //[{TimeOutRegistryString}] "Database connection registry string"
    public static class GetConnectionTimeOutFromRegistryTaskMetadata
    {
        /// <summary>
        /// Each value repeats its member name; the two lookup methods are kept apart because each
        /// reads one registry root, current user or local machine, only if the setting exists
        /// there.
        /// </summary>
        public const string TimeOutRegistryString = "TimeOutRegistryString";
        public const string Do = "Do";
        public const string GetConnectionTimeOutFromCurrentUser = "GetConnectionTimeOutFromCurrentUser";
        public const string GetConnectionTimeOutFromLocalMachine = "GetConnectionTimeOutFromLocalMachine";
        public const string ReadKey = "ReadKey";
    }
}
