/*
 * Name constants for the client facade implementation: a lowercase configurator field name and the
 * CanCreateNewClient method.
 */
namespace Cyvevia.Bureau.Base.Modules.ClientList.Impl.Metadata
{
    #region ClientFacadeMetadata 
    public static class ClientFacadeMetadata
    {
        public const string configurator = "configurator";
        public const string CanCreateNewClient = "CanCreateNewClient";
    }
    #endregion ClientFacadeMetadata
}
