/*
 * Sets the first invoice number to use at startup.
 */
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewStartupValuesIntegrationFacade
    {
        BureauIntegrationResultEnum SetFirstInvoiceNumber(int invoiceNumber);
    }
}
