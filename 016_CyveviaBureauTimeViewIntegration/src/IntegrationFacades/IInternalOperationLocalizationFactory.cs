/*
 * Hands out the internal-operation helper, so callers need not pick an implementation.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface IInternalOperationLocalizationFactory
    {
        IInternalOperationBase GetInternalHelperClass();
    }
}
