namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    /// <summary>
    /// Integration facade for client officials; client-official calls are not sent to any system yet.
    /// </summary>
    public interface IClientOfficialIntegrationFacade
    {
    }
}
