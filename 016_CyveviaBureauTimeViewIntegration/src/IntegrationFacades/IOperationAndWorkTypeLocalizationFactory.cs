/*
 * Hands out the operation and work type setup for the current country.
 */
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface IOperationAndWorkTypeLocalizationFactory
    {
        IInternalOperationAndWorkTypeBase Do();
    }
}
