/*
 * Supplies the internal-operation helper. This implementation always builds a new
 * SE_InternalOperations with the container it was given, whatever is registered for
 * IInternalOperationBase.
 */
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class InternalOperationLocalizationFactory : IInternalOperationLocalizationFactory
    {
        /// <summary>
        /// Kept only so that it can be handed on to each new helper.
        /// </summary>
        IUnityContainer _container;
        public InternalOperationLocalizationFactory(IUnityContainer container)
        {
            _container = container;
        }

        public IInternalOperationBase GetInternalHelperClass()
        {
            return new SE_InternalOperations(_container);
        }


    }
}
