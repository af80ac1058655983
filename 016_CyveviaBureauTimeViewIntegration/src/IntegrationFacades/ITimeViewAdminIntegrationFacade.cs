/*
 * Declares the TimeView-side work on administrators. It checks whether an admin exists and in what
 * state, reads and writes admins and user groups, changes group membership, and sets
 * access-control entries on the internal customer and its tasks. Most methods report their outcome
 * as a BureauIntegrationResultEnum and return data through out parameters. Callers should
 * therefore check the result before they use the out values.
 */
using System;
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface ITimeViewAdminIntegrationFacade : IAdminIntegrationFacade
    {
        TimeViewEntityState GetAdminEntityState(string adminGuid);
        bool AdminExistsInTimeView(string adminGuid);
        IEnumerable<string> GetAdminsSignatures();
        BureauIntegrationResultEnum GetAdmins(out List<TimeViewUser> admins);
        BureauIntegrationResultEnum AddAdmin(string adminGuid);
        BureauIntegrationResultEnum UpdateAdmin(string adminGuid);
        BureauIntegrationResultEnum GetGroups(out List<TimeViewGroup> tvGroups);
        /// <summary>
        /// Failed groups come back separately in failedGroups, so the call can partly succeed and
        /// still say which groups were not saved.
        /// </summary>
        BureauIntegrationResultEnum SaveGroups(List<TimeViewGroup> tvGroups, out List<TimeViewGroup> failedGroups);
        BureauIntegrationResultEnum DeleteUserGroup(string guid);
        bool IsTimeViewAlive();
        BureauIntegrationResultEnum SetUserAclOnInternalCustomer(string adminGuid, bool includingTasks, bool removeAllOtherAcl);
        BureauIntegrationResultEnum SetUserAclOnInternalTasks(string adminGuid, bool removeAllOtherAcl);
        BureauIntegrationResultEnum SetUsersAclOnInternalTask(TimeViewTask tvTaskGuid, List<TimeViewUser> timeViewUserList);

        BureauIntegrationResultEnum AddAdminToGroup(Guid adminGuid, Guid groupGuid);
        BureauIntegrationResultEnum RemoveAdminFromGroup(Guid adminGuid, Guid groupGuid);
        /// <summary>
        /// assignedAuthKeys is optional and defaults to null, and isUserEditingHimself defaults to
        /// false, so callers can pass only the admin.
        /// </summary>
        BureauIntegrationResultEnum SetAdminAccessGroups(Person admin, System.Collections.Generic.HashSet<string> assignedAuthKeys = null, bool isUserEditingHimself = false);
        BureauIntegrationResultEnum LinkOfficesToUser(Person admin, System.Collections.Generic.HashSet<string> assignedAuthKeys = null, List<ExternalGuid> allOfficeAccessGroups = null);
        /// <summary>
        /// anyOf defaults to true when the caller leaves it out.
        /// </summary>
        bool IsAdminBelongsToGroups(Guid adminGuid, IEnumerable<Guid> groupGuids, bool anyOf = true);
        /// <summary>
        /// isDeleted defaults to false.
        /// </summary>
        Person GetAdmin(string adminGuid, bool isDeleted = false);
    }
}
