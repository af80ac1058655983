/*
 * Sends a first invoice number to the time-tracking service through the proxy client given at
 * construction, and returns the outcome as a Bureau integration result.
 */
using Cyvevia.Bureau.Integration.Common.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewStartupValuesIntegrationFacade : TimeViewBaseIntegrationFacade, ITimeViewStartupValuesIntegrationFacade
    {
        public TimeViewStartupValuesIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy) :
            base(container, timeViewIntegrationProxy) {  }

        public BureauIntegrationResultEnum SetFirstInvoiceNumber(int invoiceNumber)
        {
            // CheckAndLogError wraps the raw service reply, and only its Result field is passed on
            // to the converter.
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SetFirstInvoiceNumber(invoiceNumber));
            return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
        }
    }
}
