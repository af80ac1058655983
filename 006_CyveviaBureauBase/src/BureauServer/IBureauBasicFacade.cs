namespace Cyvevia.Bureau.Server
{
    /// <summary>
    /// The bureau's basic data as the client's connection server offers it to other programs;
    /// IAppServices hands it out as BureauBasicFacade. No caller reads a member of it yet.
    /// </summary>
    public interface IBureauBasicFacade
    {
    }
}
