using Cyvevia.Bureau.Integration.Common.Interfaces;

namespace Cyvevia.Bureau.TimeViewIntegration.Source
{
    /// <summary>
    /// The TimeView extension of the integration manager; resolved by this name so a host can add it.
    /// </summary>
    public interface ITimeViewIntegrationExtension : IIntegrationExtension
    {
    }
}
