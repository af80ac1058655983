namespace Cyvevia.Bureau.Base.Tasks.Impl.Metadata
{
    /// <summary>
    /// Holds string constants naming appServices, configurator, authorizationSystemBase, Do and
    /// three authorization checks, for officials' clients, office clients and all clients. Each
    /// value equals its name.
    /// </summary>
    public static class GetStoredSystemFilterTaskMetadata
    {
        public const string appServices = "appServices";
        public const string configurator = "configurator";
        public const string authorizationSystemBase = "authorizationSystemBase";
        public const string Do = "Do";
        public const string CheckAuthorizationOfficiesClients = "CheckAuthorizationOfficiesClients";
        public const string CheckAuthorizationOfficeClients = "CheckAuthorizationOfficeClients";
        public const string CheckAuthorizationAllClients = "CheckAuthorizationAllClients";
    }
}
