/*
 * Admin-level integration service. Each Can method returns whether an action is allowed, with a
 * checking message in an out string. The action methods create, update or delete the admin, or set
 * its access groups.
 */
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;

namespace Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices
{
    public interface IAdminIntegrationService : IIntegrationService
    {
        bool CanActivateOrInactivateAdmin(Person admin, out string checkingResult);

        bool CanCreateOrUpdateAdmin(Person admin, out string checkingResult);

        bool CanDeleteAdmin(Person admin, out string checkingResult);

        BureauIntegrationResultEnum CreateOrUpdateAdmin(string adminGuid, bool isUserEditingHimself = false);

        BureauIntegrationResultEnum DeleteAdmin(Person admin, string adminGuid);

        BureauIntegrationResultEnum SetAdminAccessGroups(Person admin, string adminGuid);
    }
}
