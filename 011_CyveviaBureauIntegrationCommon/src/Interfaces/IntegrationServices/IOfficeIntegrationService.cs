/*
 * Office-level integration service. It offers a delete check with an out message, create-or-update
 * for one office or for a list, deletion, and an internal customer GUID returned through an out
 * parameter.
 */
using System.Collections.Generic;

using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    public interface IOfficeIntegrationService : IIntegrationService
    {
        bool CanDeleteOffice(string officeGuid, out string checkingResult);

        /// <summary>
        /// Returns a list of outcomes instead of a single result.
        /// </summary>
        List<BureauIntegrationResultEnum> UpdateOfficeList(List<string> officeGuids, string loggedInAdminGuid);

        BureauIntegrationResultEnum CreateOrUpdateOffice(string officeGuid, string loggedInAdminGuid);

        BureauIntegrationResultEnum DeleteOffice(string officeGuid);

        BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid);
    }
}
