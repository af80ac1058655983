/*
 * Declares the TimeView-side work on offices: existence and state checks, listing office names,
 * and reading and updating the internal customer.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Enums;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewOfficeIntegrationFacade : IOfficeIntegrationFacade
    {
        TimeViewEntityState GetOfficeEntityState(string officeGuid);
        bool OfficeExistsInTimeView(string officeGuid);
        IEnumerable<string> GetOfficesNames();
        /// <summary>
        /// The guid comes back through the out parameter, and the returned enum says whether it is
        /// valid to use.
        /// </summary>
        BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid);
        BureauIntegrationResultEnum UpdateInternalCustomer(string officeGuid, Office office, string loggedInAdminGuid);
    }
}
