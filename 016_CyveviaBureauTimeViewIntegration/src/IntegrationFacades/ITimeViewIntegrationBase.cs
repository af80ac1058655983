/*
 * Exposes the name of the TimeView server in use.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewIntegrationBase
    {
        string ServerName { get; }
    }
}
