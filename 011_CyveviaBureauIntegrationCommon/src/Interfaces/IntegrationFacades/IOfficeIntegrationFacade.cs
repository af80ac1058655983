/*
 * Office operations keyed by GUID string. Adding an office needs the logged-in admin's GUID, and
 * GetOfficeGuids returns the list with its outcome through an out parameter.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    public interface IOfficeIntegrationFacade
    {
        BureauIntegrationResultEnum AddOffice(string officeGuid, string loggedInAdminGuid);

        BureauIntegrationResultEnum UpdateOffice(string officeGuid);

        BureauIntegrationResultEnum DeleteOffice(string officeGuid);

        List<string> GetOfficeGuids(out BureauIntegrationResultEnum result);
    }
}
