using Cyvevia.Bureau.Integration.Common.Interfaces;

namespace Cyvevia.Bureau.C5Integration.Source
{
    /// <summary>
    /// The C5 extension of the integration manager.
    /// </summary>
    public interface IC5IntegrationExtension : IIntegrationExtension
    {
    }
}
