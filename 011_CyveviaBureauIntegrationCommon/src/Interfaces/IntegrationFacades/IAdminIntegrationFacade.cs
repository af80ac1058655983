/*
 * Admin operations against the integration, each returning Ok or Error. Admins are addressed by a
 * string GUID. Add and update can also carry authorisation keys and office access groups, both
 * defaulting to null.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades
{
    public interface IAdminIntegrationFacade
    {
        BureauIntegrationResultEnum AddAdmin(Person admin, string adminGuid, HashSet<string> assignedAuthKeys = null, List<ExternalGuid> allOfficeAccessGroups = null);

        BureauIntegrationResultEnum UpdateAdmin(Person admin, string adminGuid,
               bool isUserEditingHimself = false, HashSet<string> assignedAuthKeys = null, List<ExternalGuid> allOfficeAccessGroups = null);

        BureauIntegrationResultEnum ActivateAdmin(string adminGuid);

        BureauIntegrationResultEnum InactivateAdmin(string adminGuid);

        BureauIntegrationResultEnum DeleteAdmin(Person admin, string adminGuid);
    }
}
