/*
 * Holds the name constant for the client facade interface's only member, CanCreateNewClient.
 */
namespace Cyvevia.Bureau.Base.Modules.ClientList.Metadata
{
    #region IClientFacadeMetadata
    public static class IClientFacadeMetadata
    {
        public const string CanCreateNewClient = "CanCreateNewClient";
    }
    #endregion //IClientFacadeMetadata 
}
