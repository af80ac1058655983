using Cyvevia.Bureau.Server;

namespace Cyvevia.Bureau.Client
{
    /// <summary>
    /// The bureau's basic data as the client's connection server hands it out
    /// (IAppServices.BureauBasicFacade). The interface has no members yet.
    /// </summary>
    public class BureauBasicFacade : IBureauBasicFacade
    {
    }
}
