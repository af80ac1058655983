namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    /// <summary>
    /// The base of every integration service interface; the manager tests an extension's service
    /// against the specific interfaces (IClientIntegrationService, IOfficeIntegrationService, ...).
    /// </summary>
    public interface IIntegrationService
    {
    }
}
