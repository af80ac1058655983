namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    /// <summary>
    /// TimeView facade for client officials; TimeView keeps no client officials yet.
    /// </summary>
    public interface ITimeViewClientOfficialIntegrationFacade
    {
    }
}
