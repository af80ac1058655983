/*
 * Keeps a Bureau administrator (a Person) in step with a user in TimeView, reached through
 * TimeViewIntegrationProxy.ServiceClient. Adding or updating follows one chain.
 * UpdateAdminTvWithBureau and UpdateTeamTvWithBureau copy Bureau fields onto a TimeView user and
 * onto a team group that shares the admin's Guid. The user is saved, then the group. Then
 * SetAdminAccessGroups, LinkOfficesToUser and SetupOfficeGroup set group memberships, and on add
 * SetUserAclOnInternalCustomer grants ACLs. Each step returns at the first non-Ok result, so
 * earlier saves stay in TimeView. Authorization keys and office access groups are loaded from
 * services only when callers pass null, so a caller can load them once and reuse them.
 */
using Microsoft.Practices.Unity;

using log4net.Util;

using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Authorization;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using Cyvevia.Bureau.TimeViewIntegration.Properties;

using System;
using System.Collections.Generic;
using System.Linq;

using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    /// <summary>
    ///     This class describes the adminstrative interactions with the TimeView system.
    ///     All calls to tvService should go through this class
    /// </summary>
    public class TimeViewAdminIntegrationFacade : TimeViewBaseIntegrationFacade, ITimeViewAdminIntegrationFacade, IAdminIntegrationFacade
    {
        /// <summary>
        /// Resolved in the constructor and used only when a caller passes null assigned keys, to
        /// load that person's authorization keys by Id.
        /// </summary>
        private readonly IAuthorizationKeysService authorizationKeysService;

        /// <summary>
        /// Each entry is both an authorization key and the Guid of a TimeView group;
        /// SetAdminAccessGroups adds or removes the user for every entry. Matching uses string ==,
        /// so an assigned key must have the same letter case as the entry here to count.
        /// </summary>
        private readonly string[] tvAuthKeys = new string[]
        {
            "CC78B56E-C48C-42AA-945E-33563EE9482A",
            "cf2b9f62-3f85-4286-b692-2d6e729b260d",
            "24ed493e-3ce7-4e94-85b8-980d53ddaa42",
            "6fd9de62-a42c-4763-8879-914f4fead043",
            "7fd6a66c-d8c4-45d0-8f30-59d3952f5a41",
            "f1d59297-f5a1-4841-82fc-de1546902236"
        };

        /// <summary>
        /// Handed to CheckAndLogError in AdminExistsInTimeView as its list of messages, together
        /// with false, for the user lookup.
        /// </summary>
        private string NoAdmintratorWithSuppliedIdErrorMessage = "";

        public TimeViewAdminIntegrationFacade(IUnityContainer container,
                                              ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
            // Resolved once, so this facade keeps whatever instance the container hands out at
            // construction.
            authorizationKeysService = container.Resolve<IAuthorizationKeysService>();
        }

        public BureauIntegrationResultEnum AddAdmin(string adminGuid)
        {
            // GetAdmin returns null when no admin is found; the overload then returns Error
            // without calling TimeView.
            var admin = GetAdmin(adminGuid);
            return AddAdmin(admin, adminGuid);
        }

        /// <summary>
        ///     Use this method when you've got all fields on your administrator ready. Instead of loading them more than
        ///     one time.
        /// </summary>
        public BureauIntegrationResultEnum AddAdmin(Person admin,
                                                    string adminGuid,
                                                    HashSet<string> assignedAuthKeys = null,
                                                    List<ExternalGuid> allOfficeAccessGroups = null)
        {
            // A null admin, or either Update method returning false (not an administrator, null
            // target, empty guid), falls through to Error before any service call.
            if (admin != null)
            {
                // Both objects start empty, so TeamId is null until UpdateAdminTvWithBureau sets
                // it from OfficeGuidIdentifier; the group gets the admin's own Guid as its id.
                var tvAdmin = new TimeViewUser();
                var tvTeam = new TimeViewGroup();

                // The && short-circuits, so the team is only filled when the user mapping
                // succeeded.
                if (UpdateAdminTvWithBureau(admin, tvAdmin, adminGuid)
                    && UpdateTeamTvWithBureau(admin, tvTeam, adminGuid))
                {
                    // The user is saved before the group; if the user save fails, the group is
                    // never saved.
                    var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveUser(tvAdmin));
                    var submitResult = result.Result.ToBureauIntegrationResult();
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }
                    var teamResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvTeam));
                    submitResult = teamResult.Result.ToBureauIntegrationResult();
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    // Checked only after both saves, so the user and team group already exist in
                    // TimeView when this returns Error. SetAdminAccessGroups and LinkOfficesToUser
                    // read AccessLevelFk.Value, which would throw on a null value.
                    if (!admin.AccessLevelFk.HasValue)
                    {
                        //No accesslevel configured, do not link to any office. 
                        return BureauIntegrationResultEnum.Error;
                    }

                    // Passing assignedAuthKeys through lets both calls share one set; if it is
                    // null, each call loads the keys for itself.
                    submitResult = SetAdminAccessGroups(admin, assignedAuthKeys);
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }
                    submitResult = LinkOfficesToUser(admin, assignedAuthKeys, allOfficeAccessGroups);
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    // For a new user, old and new team are the same id, so SetupOfficeGroup
                    // removes and then re-adds the user to that group. A null TeamId (no office
                    // guid) makes it return false, giving Error.
                    if (!SetupOfficeGroup(tvAdmin.Identification, tvAdmin.TeamId, tvAdmin.TeamId))
                    {
                        return BureauIntegrationResultEnum.Error;
                    }

                    // includingTasks true and removeAllOtherAcl false: Write is granted on the
                    // internal customer and on each of its tasks, next to any ACLs already there.
                    // Only the add path does this.
                    submitResult = SetUserAclOnInternalCustomer(adminGuid, true, false);
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    // Every step above has returned Ok by this point, so this returns Ok.
                    return submitResult;
                }
            }
            return BureauIntegrationResultEnum.Error;
        }

        public BureauIntegrationResultEnum UpdateAdmin(string adminGuid)
        {
            // Same loading as in AddAdmin: a missing admin becomes null and then Error.
            var admin = GetAdmin(adminGuid);
            return UpdateAdmin(admin, adminGuid);
        }

        /// <summary>
        /// Callers pass the admin's Guid, because the admin's team group shares that id. If the
        /// lookup gives no group, a new empty one is returned, and saving it creates the group. A
        /// string that is not a Guid throws FormatException from the Guid constructor.
        /// </summary>
        private TimeViewGroup GetTimeViewGroup(string groupGuid)
        {
            TimeViewGroup tvTeam;
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetGroup(new Guid(groupGuid), out tvTeam));
            return tvTeam ?? new TimeViewGroup();
        }

        /// <summary>
        ///     Use this method when you've got all fields on your administrator ready. Instead of loading them more than one
        ///     time.
        /// </summary>
        public BureauIntegrationResultEnum UpdateAdmin(Person admin,
                                                       string adminGuid,
                                                       bool isUserEditingHimself = false,
                                                       HashSet<string> assignedAuthKeys = null,
                                                       List<ExternalGuid> allOfficeAccessGroups = null)
        {
            if (admin != null)
            {
                var tvAdmin = new TimeViewUser();
                // The out argument replaces the TimeViewUser created above. If it comes back null,
                // UpdateAdminTvWithBureau returns false and the method returns Error without
                // saving.
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUser(new Guid(adminGuid), out tvAdmin));
                var tvTeam = GetTimeViewGroup(adminGuid);

                // Read before UpdateAdminTvWithBureau can change TeamId, so SetupOfficeGroup can
                // take the user out of the old team and into the new one. The ?. covers a null
                // user.
                var oldOfficeGroupId = tvAdmin?.TeamId;

                if (UpdateAdminTvWithBureau(admin, tvAdmin, adminGuid) && UpdateTeamTvWithBureau(admin, tvTeam, adminGuid))
                {
                    var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveUser(tvAdmin));
					var submitResult = result.Result.ToBureauIntegrationResult();
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }
                    var teamResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveGroup(tvTeam));
                    submitResult = teamResult.Result.ToBureauIntegrationResult();
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    if (!admin.AccessLevelFk.HasValue)
                    {
                        //Accesslevel is null, do not link to any office. 
						return BureauIntegrationResultEnum.Error;
                    }

                    // isUserEditingHimself lets SetAdminAccessGroups leave the user's membership
                    // in the first tvAuthKeys group untouched instead of removing it.
                    submitResult = SetAdminAccessGroups(admin, assignedAuthKeys, isUserEditingHimself);
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    submitResult = LinkOfficesToUser(admin, assignedAuthKeys, allOfficeAccessGroups);
                    if (submitResult != BureauIntegrationResultEnum.Ok)
                    {
                        return submitResult;
                    }

                    // When the team did not change, old and new are equal and the user is removed
                    // and re-added to the same group. Unlike AddAdmin, no internal customer ACL is
                    // set on update.
                    if (!SetupOfficeGroup(tvAdmin.Identification, oldOfficeGroupId, tvAdmin.TeamId))
                    {
						return BureauIntegrationResultEnum.Error;
                    }

                    return submitResult;
                }
            }
            return BureauIntegrationResultEnum.Error;
        }

        public BureauIntegrationResultEnum InactivateAdmin(string adminGuid)
        {
            var tvAdmin = new TimeViewUser();
            // A user not found in TimeView counts as Ok, since there is nothing to inactivate.
            CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUser(new Guid(adminGuid), out tvAdmin));
            if (tvAdmin == null)
            {
                return BureauIntegrationResultEnum.Ok;
            }
            // Only the IsDeleted flag changes; group memberships and ACLs stay as they are.
            tvAdmin.IsDeleted = true;
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveUser(tvAdmin));
            var retVal = result.Result.ToBureauIntegrationResult();
            return retVal;
        }

        /// <summary>
        ///     This method adds acl level 20 on the internal customer (and optionally its tasks) for the admins user.
        ///     If removeAllOtherAcl is set, his other permissions are replaced with 20.
        /// </summary>
        public BureauIntegrationResultEnum SetUserAclOnInternalCustomer(string adminGuid,
                                                                        bool includingTasks,
                                                                        bool removeAllOtherAcl)
        {
            TimeViewCustomer tvInternalCustomer;

            // A non-Ok result and a null customer both become Error, so the service's own result
            // code is not passed back here.
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetInternalCustomer(out tvInternalCustomer));
            var submitResult = result.Result.ToBureauIntegrationResult();
            if (submitResult != BureauIntegrationResultEnum.Ok || tvInternalCustomer == null)
            {
                return BureauIntegrationResultEnum.Error;
            }

            // One DTO carries a single Write ACL for the admin on the internal customer;
            // removeAllOtherAcl is passed straight to SetAclOnEntity.
            var aclOnEntityDto = new ACLManagementAclOnEntityDto
                                 {
                                     EntityType = EntityEntityTypeEnum.Customer,
                                     EntityId = tvInternalCustomer.Identification,
                                     ACLs = new List<ACLManagementAclDto>()
                                 };

            var acl = new ACLManagementAclDto
                      {
                          IdentityId = new Guid(adminGuid),
                          AccessRight = AccessControlEnumsAccessRights.Write,
                          IdentityType = AccessControlEnumsACLIdentityType.User
                      };

            aclOnEntityDto.ACLs.Add(acl);

            result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(aclOnEntityDto, false, removeAllOtherAcl));
            submitResult = result.Result.ToBureauIntegrationResult();
            // Tasks are only touched when the customer ACL succeeded, and the task result then
            // replaces the customer result.
            if (includingTasks && (submitResult == BureauIntegrationResultEnum.Ok))
            {
                submitResult = SetUserAclOnInternalTasks(tvInternalCustomer.Identification, new Guid(adminGuid), removeAllOtherAcl);
            }
            return submitResult;
        }

        /// <summary>
        ///     This method adds acl level 20 on internal tasks for the admins user. If removeAllOtherAcl is set,
        ///     his other permissions are replaced with 20.
        ///     This method first queries the datastore for the internal customerId;
        /// </summary>
        public BureauIntegrationResultEnum SetUserAclOnInternalTasks(string adminGuid, bool removeAllOtherAcl)
        {
            TimeViewCustomer tvInternalCustomer;
            // Loads the internal customer the same way as SetUserAclOnInternalCustomer and hands
            // its id to the private overload; the customer itself gets no ACL here.
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetInternalCustomer(out tvInternalCustomer));
            var submitResult = result.Result.ToBureauIntegrationResult();
            if (submitResult != BureauIntegrationResultEnum.Ok || tvInternalCustomer == null)
            {
                return BureauIntegrationResultEnum.Error;
            }
            return SetUserAclOnInternalTasks(tvInternalCustomer.Identification, new Guid(adminGuid), removeAllOtherAcl);
        }

        /// <summary>
        ///     This method adds the user with acl permission level 20
        ///     on all tasks of the internal customer.
        /// </summary>
        private BureauIntegrationResultEnum SetUserAclOnInternalTasks(Guid internalCustomer,
                                                                      Guid user,
                                                                      bool removeAllOtherAcl)
        {
            List<TimeViewTask> tvTasksOnInternalCustomer;

            // The listing result is read directly rather than through CheckAndLogError.
            var result = TimeViewIntegrationProxy.ServiceClient.GetTasksOnCustomerOptionalTimeUsage(internalCustomer,
                                                                                                    null,
                                                                                                    null,
                                                                                                    false,
                                                                                                    true,
                                                                                                    out tvTasksOnInternalCustomer);
            var submitResult = result.Result.ToBureauIntegrationResult();
            // If listing fails, that converted result is returned and no task ACL is set.
            if (submitResult == BureauIntegrationResultEnum.Ok)
            {
                // One DTO is reused for all tasks; only EntityId changes, so every call sends the
                // same single Write ACL for the user.
                var aclOnEntityDto = new ACLManagementAclOnEntityDto
                {
                    EntityType = EntityEntityTypeEnum.Task,
                    ACLs = new List<ACLManagementAclDto>
                    {
                        new ACLManagementAclDto
                        {
                            IdentityId = user,
                            AccessRight = AccessControlEnumsAccessRights.Write,
                            IdentityType = AccessControlEnumsACLIdentityType.User
                        }
                    },
                };

                // Stops at the first failing task, and tasks before it keep their new ACL. An
                // empty task list leaves submitResult Ok. A task whose TaskId is null throws
                // InvalidOperationException on .Value.
                foreach (var task in tvTasksOnInternalCustomer)
                {
                    aclOnEntityDto.EntityId = task.TaskId.Value;
                    result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(aclOnEntityDto, false, removeAllOtherAcl));
                    if (result.Result != OperationResultEnum.Success)
                    {
                        submitResult = result.Result.ToBureauIntegrationResult();
                        break;
                    }
                }
            }
            return submitResult;
        }

        /// <summary>
        ///     This method is needed to set acls permissions for new TimeView featuer
        ///     It must be used in plugin
        /// </summary>
        public BureauIntegrationResultEnum SetUsersAclOnInternalTask(TimeViewTask tvTaskGuid, List<TimeViewUser> timeViewUserList)
        {
            // Starts as OK and only changes on a failure, so an empty list also returns OK.
            var submitResult = BureauIntegrationResultEnum.Ok;
            // Builds one DTO per user, all pointing at the same task and each holding a single
            // Write ACL, so the ACLs are sent in list order.
            var aclListOnEntity = new List<ACLManagementAclOnEntityDto>();
            ACLManagementAclOnEntityDto aclOnEntityDto;
            foreach (var x in timeViewUserList)
            {
                aclOnEntityDto = new ACLManagementAclOnEntityDto
                                 {
                                     EntityType = EntityEntityTypeEnum.Task,
                                     EntityId = tvTaskGuid.TaskId.Value,
                                     ACLs = new List<ACLManagementAclDto>
                                            {
                                                new ACLManagementAclDto
                                                {
                                                    IdentityId = x.Identification,
                                                    AccessRight = AccessControlEnumsAccessRights.Write,
                                                    IdentityType = AccessControlEnumsACLIdentityType.User
                                                }
                                            }
                                 };
                aclListOnEntity.Add(aclOnEntityDto);
            }
            // Only the first call passes true for removeAllOtherAcl; each later call passes false.
            // For users U1, U2, U3 the replace option goes with U1's ACL, and U2 and U3 are then
            // added beside it.
            var removeAllOtherAcl = true;
            foreach (var atk in aclListOnEntity)
            {
                var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(atk, false, removeAllOtherAcl));
                removeAllOtherAcl = false;                
                // Stops at the first failure, so users after it get no ACL.
                if (result.Result != OperationResultEnum.Success)
                {
                    submitResult = result.Result.ToBureauIntegrationResult();
                    break;
                }
            }
            return submitResult;
        }

        /// <summary>
        /// Removes the user from the old group if there is one, then adds them to the new group
        /// only if the removal succeeded (or there was none) and a new id exists. Example: old A,
        /// new null removes from A and returns false; old null, new B only adds to B; old A that
        /// fails to remove skips the add.
        /// </summary>
        private bool SetupOfficeGroup(Guid tvAdminId, Guid? oldOfficeGroupId, Guid? newOfficeGroupId)
        {
            var success = true;
            if (oldOfficeGroupId.HasValue)
            {
                success = CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(tvAdminId, oldOfficeGroupId.Value));
            }

            success = success && newOfficeGroupId.HasValue;

            if (success)
            {
                success = CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(tvAdminId, newOfficeGroupId.Value));
            }
            return success;
        }

        public BureauIntegrationResultEnum GetGroups(out List<TimeViewGroup> tvGroups)
        {
            // tvGroups holds whatever the service filled in, even when Error is returned.
            if (!CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.GetGroups(out tvGroups)))
            {
                return BureauIntegrationResultEnum.Error;
            }

            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum SetAdminAccessGroups(Person admin,
                                                                HashSet<string> assignedAuthKeys = null,
                                                                bool isUserEditingHimself = false)
        {
            // With null keys, the keys are loaded for admin.Id, using a key service read as well
            // as any caller cache.
            assignedAuthKeys = assignedAuthKeys ?? authorizationKeysService.GetUserAuthorizationKeys(admin.Id);
            // Every tvAuthKeys group is visited. Access level 1 skips the removal branch, so such
            // a user is added to all of them. Otherwise a key the user holds means add and a
            // missing key means remove. Example: level 2 holding only the second key is added to
            // the second group and removed from the other five.
            foreach (var authGuid in tvAuthKeys)
            {
                if (admin.AccessLevelFk.Value != 1 &&
                    !assignedAuthKeys.Any(k => k == authGuid))
                {
                    // The literal equals the first tvAuthKeys entry; a user editing themself who
                    // lacks it keeps whatever membership they have in that group.
                    if (isUserEditingHimself && "CC78B56E-C48C-42AA-945E-33563EE9482A" == authGuid)
                    {
                        continue;
                    }
                    var result = TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(new Guid(admin.GuidIdentifier), new Guid(authGuid));

                    // The first failed add or remove returns Error, and groups later in the array
                    // are not changed.
                    if (!CheckAndLogErrorConvertToBool(result))
                    {
                        return BureauIntegrationResultEnum.Error;
                    }

                    continue;
                }
                var operationResult = TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(new Guid(admin.GuidIdentifier), new Guid(authGuid));

                if (!CheckAndLogErrorConvertToBool(operationResult))
                {
                    return BureauIntegrationResultEnum.Error;
                }
            }
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum LinkOfficesToUser(Person admin,
                                                             HashSet<string> assignedAuthKeys = null,
                                                             List<ExternalGuid> allOfficeAccessGroups = null)
        {
            // The keys are loaded here separately from SetAdminAccessGroups when null, so passing
            // one set to both avoids two loads.
            assignedAuthKeys = assignedAuthKeys ?? authorizationKeysService.GetUserAuthorizationKeys(admin.Id);
            // Each ExternalGuid of type OfficeAccessGroup is one office's access group, and its Fk is
            // the office id. A null list is loaded here once, so the Link methods below all work
            // on the same list.
            allOfficeAccessGroups = allOfficeAccessGroups ?? ExternalGuidService.GetAllGuids(ExternalGuidTypeEnum.OfficeAccessGroup).ToList();

            // Level 1 gives All whatever keys are held; see GetClientAccessType for the key rules.
            var clientAccessType = GetClientAccessType(assignedAuthKeys, admin.AccessLevelFk.Value);

            if (clientAccessType.HasValue)
            {
                // There is no default case, so any other SystemFilterEnum value returns Ok without
                // changing memberships.
                switch (clientAccessType.Value)
                {
                    case SystemFilterEnum.All:
                        if (!LinkToAllOffices(admin, allOfficeAccessGroups))
                        {
                            return BureauIntegrationResultEnum.Error;
                        }
                        break;

                    case SystemFilterEnum.MyOffices:
                        if (!LinkToMyOffices(admin, allOfficeAccessGroups))
                        {
                            return BureauIntegrationResultEnum.Error;
                        }
                        break;

                    case SystemFilterEnum.MyMainOffice:
                        if (!LinkToMyMainOffice(admin, allOfficeAccessGroups))
                        {
                            return BureauIntegrationResultEnum.Error;
                        }
                        break;
                }
            }
            else
            {
                // No office access at all means the user is removed from every office access
                // group.
                if (!UnLinkFromAllOffices(admin, allOfficeAccessGroups))
                {
                    return BureauIntegrationResultEnum.Error;
                }
            }
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Stops at the first failed removal, leaving later groups unchanged, and returns false.
        /// </summary>
        private bool UnLinkFromAllOffices(Person admin, List<ExternalGuid> allAccessGroups)
        {
            foreach (var accessGuid in allAccessGroups)
            {
                var result = TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(new Guid(admin.GuidIdentifier), new Guid(accessGuid.Guid));
                if (!CheckAndLogErrorConvertToBool(result))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Adds the user to every office access group in the list; an empty list changes nothing
        /// and still returns true.
        /// </summary>
        private bool LinkToAllOffices(Person admin, List<ExternalGuid> allAccessGroups)
        {
            foreach (var accessGuid in allAccessGroups)
            {
                TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(new Guid(admin.GuidIdentifier), new Guid(accessGuid.Guid));
            }

            return true;
        }

        /// <summary>
        /// The main office group is added first, and its result is checked; a missing OfficeFk or
        /// no matching group skips this.
        /// </summary>
        private bool LinkToMyOffices(Person admin, List<ExternalGuid> allAccessGroups)
        {
            if (admin.OfficeFk.HasValue)
            {
                var mainOfficeAccessGrp = allAccessGroups.Find(g => g.Fk == admin.OfficeFk);
                if (mainOfficeAccessGrp!=null)
                {
                    var result = TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(new Guid(admin.GuidIdentifier), new Guid(mainOfficeAccessGrp.Guid));
                    if (!CheckAndLogErrorConvertToBool(result))
                    {
                        return false;
                    }
                }

            }

            // All other groups follow admin.Offices: a group whose office is in that list is
            // added, every other one removed. Example: OfficeFk 3, Offices {5}, groups for 3, 5, 7
            // adds 3 and 5 and removes 7.
            foreach (var guid in allAccessGroups.Where(g => g.Fk != admin.OfficeFk))
            {
                if (admin.Offices.Any(o => o.Id == guid.Fk))
                {
                    TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(new Guid(admin.GuidIdentifier), new Guid(guid.Guid));
                }
                else
                {
                    TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(new Guid(admin.GuidIdentifier), new Guid(guid.Guid));
                }
            }
            return true;
        }

        /// <summary>
        /// Only the group whose Fk equals OfficeFk is added; all others are removed. With a null
        /// OfficeFk no group whose Fk has a value matches, so the user is taken out of each of
        /// them.
        /// </summary>
        private bool LinkToMyMainOffice(Person admin, List<ExternalGuid> allAccessGroups)
        {
            foreach (var guid in allAccessGroups)
            {
                if (guid.Fk == admin.OfficeFk)
                {
                    TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(new Guid(admin.GuidIdentifier), new Guid(guid.Guid));
                }
                else
                {
                    TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(new Guid(admin.GuidIdentifier), new Guid(guid.Guid));
                }
            }
            return true;
        }

        /// <summary>
        /// Returns how widely the user sees offices, or null for no office access at all. Access
        /// level 1 always gets All. Otherwise the three keys are nested: the first alone gives
        /// MyMainOffice, the first and second give MyOffices, and all three give All. The
        /// second or third key without the first gives null.
        /// </summary>
        private SystemFilterEnum? GetClientAccessType(HashSet<string> authKeys, int accessLevel)
        {
            if (accessLevel == 1)
            {
                return SystemFilterEnum.All;
            }

            // Keys are compared with string ==, so a key that differs only in letter case does not
            // match.
            if (authKeys.Any(k => k == "53DCD537-D908-42BB-9F4D-EC509B8D9CF1"))
            {
                if (authKeys.Any(k => k == "1C8C7A32-D9E2-4CA1-ADE2-7D606EAB9260"))
                {
                    if (authKeys.Any(k => k == "D412EBBF-C65F-4770-9CE5-45E61D0CB356"))
                    {
                        return SystemFilterEnum.All;
                    }
                    return SystemFilterEnum.MyOffices;
                }
                return SystemFilterEnum.MyMainOffice;
            }
            return null;
        }

        public BureauIntegrationResultEnum SaveGroups(List<TimeViewGroup> tvGroups, out List<TimeViewGroup> failedGroups)
        {
            // Every group is tried even after a failure; failedGroups lists those whose save did
            // not convert to Ok, and any entry means Error.
            failedGroups = new List<TimeViewGroup>();
            foreach (var group in tvGroups)
            {
                if (!CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.SaveGroup(group)))
                {
                    failedGroups.Add(group);
                }
            }
            if (!failedGroups.Any())
            {
                return BureauIntegrationResultEnum.Ok;
            }
            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        /// Removes all users from an existing group in Time Registration and anonymizes the group.
        /// </summary>
        /// <param name="groupId">The Guid of the group to be deleted.</param>
        /// <returns>Success or failure.</returns>
        public BureauIntegrationResultEnum DeleteUserGroup(string groupId)
        {
            List<TimeViewUser> tvUsersInGroup;

            var groupGuid = new Guid(groupId);

            // Lookup failure returns Error before any user is removed.
            if (!CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.GetUsersInGroup(groupGuid, out tvUsersInGroup)))
            {
                return BureauIntegrationResultEnum.Error;
            }

            // Select is lazy and All stops at the first false, so users after the first failed
            // removal are never removed. An empty group passes All and goes straight to
            // anonymizing.
            if (tvUsersInGroup.Select(u => TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(u.Identification, groupGuid)).All(CheckAndLogErrorConvertToBool))
            {
                // The group is anonymized only when every member was removed.
                if (CheckAndLogErrorConvertToBool(TimeViewIntegrationProxy.ServiceClient.AnonymizeGroup(groupGuid, "Anonymized")))
                {
                    return BureauIntegrationResultEnum.Ok;
                }

            }


            return BureauIntegrationResultEnum.Error;
        }

        private bool CheckAndLogErrorConvertToBool(OperationResult serviceResult)
        {
            // True only when the converted result equals Ok; any other result gives false.
            var result = CheckAndLogError(serviceResult);
            return result.Result.ToBureauIntegrationResult() == BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum ActivateAdmin(string adminGuid)
        {
            // Returns Ok without any call to TimeView.
            return BureauIntegrationResultEnum.Ok;
        }

        public BureauIntegrationResultEnum DeleteAdmin(Person admin, string adminGuid)
        {
            Guid tvGuid;
            // A null admin, an empty guid or a string that is not a Guid returns Error before any
            // call.
            if (admin != null && !string.IsNullOrEmpty(adminGuid) && Guid.TryParse(adminGuid, out tvGuid))
            {
                // The anonymize result is replaced by the SaveUser result below, which decides the
                // outcome.
                var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AnonymizeUser(tvGuid, "Anonymized"));

                //ensure tv admin data is in sync with bureau admin data.
                if (admin.OfficeFk.HasValue)
                {
                    // OfficeGuidIdentifier must be set for UpdateAdminTvWithBureau to fill TeamId
                    // and DepartmentId on the user.
                    admin.OfficeGuidIdentifier = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Office, admin.OfficeFk.Value);
                }
                // A fresh user filled from the Bureau record is saved over the anonymized one; the
                // ignored return value means a non-administrator leaves this object empty apart
                // from its initial values.
                var tvAdmin = new TimeViewUser();
                UpdateAdminTvWithBureau(admin, tvAdmin, adminGuid);
                result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.SaveUser(tvAdmin));

                if (result.Result == OperationResultEnum.Success)
                {
                    // The admin's team group has the admin's Guid, so this empties and anonymizes
                    // that group.
                    return DeleteUserGroup(adminGuid);
                }

                return result.Result.ToBureauIntegrationResult();
            }
            return BureauIntegrationResultEnum.Error;
        }

        public TimeViewEntityState GetAdminEntityState(string adminGuid)
        {
            TimeViewEntityState retVal;

            // A missing user gives DoesNotExist without reading registration totals.
            if (!AdminExistsInTimeView(adminGuid))
            {
                retVal = TimeViewEntityState.DoesNotExist;
            }
            else
            {
                TimeViewTimeForEntity registrationTotals;
                // The totals lookup result is not checked; GetEntityState receives whatever the
                // out argument holds.
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetTimeRegistrationTotalsForUser(new Guid(adminGuid), out registrationTotals));

                retVal = GetEntityState(registrationTotals);
            }

            return retVal;
        }

        public bool AdminExistsInTimeView(string adminGuid)
        {
            TimeViewUser tvAdmin = null;
            // A null or empty guid returns false without a call; a non-empty string that is not a
            // Guid throws FormatException.
            if (!string.IsNullOrEmpty(adminGuid))
            {
                CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUser(new Guid(adminGuid), out tvAdmin),
                                 new List<string> { NoAdmintratorWithSuppliedIdErrorMessage },
                                 false);
            }
            return tvAdmin != null;
        }

        public IEnumerable<string> GetAdminsSignatures()
        {
            List<TimeViewUser> users;
            // The service result is not checked; only a null list is handled, giving an empty
            // list. The returned sequence is deferred, so Username is read when the caller
            // enumerates it.
            TimeViewIntegrationProxy.ServiceClient.GetUsers(out users);
            return users == null ? new List<string>() : users.Select(x => x.Username);
        }

        public BureauIntegrationResultEnum GetAdmins(out List<TimeViewUser> admins)
        {
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUsers(out admins));                        
            return result.Result.ToBureauIntegrationResult();
        }

        public BureauIntegrationResultEnum AddAdminToGroup(Guid adminGuid, Guid groupGuid)
        {
            try
            {
                // The client is closed first and any exception from Close is logged and swallowed;
                // AddUserToGroup then runs through the same ServiceClient property.
                TimeViewIntegrationProxy.ServiceClient.Close();
            }
            catch (Exception ex)
            {
                LogLog.Error(typeof(TimeViewAdminIntegrationFacade), ex.Message);
                Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + ex.Message);
                Log.Debug("ERROR: StackTrace : " + ex.StackTrace);
            }
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.AddUserToGroup(adminGuid, groupGuid));
            return result.Result.ToBureauIntegrationResult();
        }

        public BureauIntegrationResultEnum RemoveAdminFromGroup(Guid adminGuid, Guid groupGuid)
        {
            var result = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.RemoveUserFromGroup(adminGuid, groupGuid));
            return result.Result.ToBureauIntegrationResult();
        }

        public bool IsAdminBelongsToGroups(Guid adminGuid, IEnumerable<Guid> groupGuids, bool anyOf = true)
        {
            // With anyOf, it stops at the first group holding the admin and returns true; without
            // anyOf, it stops at the first group lacking them and returns false. A failed lookup
            // is skipped and keeps the previous answer, so for no groups, or only failed lookups,
            // it returns false.
            var result = false;
            foreach (var groupGuid in groupGuids)
            {
                List<TimeViewUser> usersInGroup;
                var serviceResult = CheckAndLogError(TimeViewIntegrationProxy.ServiceClient.GetUsersInGroup(groupGuid, out usersInGroup));

                if (serviceResult.Result == OperationResultEnum.Success)
                {
                    result = usersInGroup.Any(x => x.Identification == adminGuid);

                    // Example without anyOf: group A holds the admin, lookup for B fails, so the
                    // result stays true.
                    if ((anyOf && result) || (!result && !anyOf)) { break; }
                }
            }
            
            return result;
        }

        private bool UpdateAdminTvWithBureau(Person bureauAdmin, TimeViewUser tvAdmin, string adminGuid)
        {
            // Only active or inactive administrators are mapped; anything else returns false, so
            // callers skip saving.
            if ((bureauAdmin == null) || !bureauAdmin.IsAdministrator || (tvAdmin == null) || string.IsNullOrEmpty(adminGuid))
            {
                return false;
            }

            tvAdmin.Identification = new Guid(adminGuid);
            tvAdmin.Firstname = bureauAdmin.FirstName;
            tvAdmin.Lastname = bureauAdmin.LastName;
            tvAdmin.Username = bureauAdmin.Signature;
            tvAdmin.Password = bureauAdmin.Password;
            // An administrator who is not active is saved as deleted rather than left out.
            tvAdmin.IsDeleted = !bureauAdmin.IsActiveAdministrator;
            if (bureauAdmin.OfficeFk != null)
            {
                //Bureaus definition of an office, a user should be linked to
                //is mapped to that of a team in Time regsitration.

                if (!string.IsNullOrEmpty(bureauAdmin.OfficeGuidIdentifier))
                {
                    //Update teamId if not set or still equal to the department
                    if (tvAdmin.TeamId == null || tvAdmin.TeamId == tvAdmin.DepartmentId)
                    {
                        tvAdmin.TeamId = new Guid(bureauAdmin.OfficeGuidIdentifier);
                    }

                    tvAdmin.DepartmentId = new Guid(bureauAdmin.OfficeGuidIdentifier);
                }
            }
            return true;
        }

        private bool UpdateTeamTvWithBureau(Person bureauAdmin, TimeViewGroup tvTeam, string adminGuid)
        {
            if ((bureauAdmin == null) || !bureauAdmin.IsAdministrator || (tvTeam == null) || string.IsNullOrEmpty(adminGuid))
            {
                return false;
            }
            // The team group takes the admin's own Guid, which GetTimeViewGroup, UpdateAdmin and
            // DeleteAdmin rely on to find it again.
            tvTeam.Identification = new Guid(adminGuid);
            tvTeam.GroupName = bureauAdmin.AdministratorFullName;
            tvTeam.GroupType = ResourcesTimeViewGroupTypeEnum.TimeViewTeam;
            tvTeam.Description = ResourcesTimeViewIntegration.ClientResponsible;
            // Marked as a system group of type TimeViewTeam, with its description from the
            // resource strings.
            tvTeam.IsSystemType = true;

            return true;
        }

        public Person GetAdmin(string adminGuid, bool isDeleted = false)
        {
            // An unknown guid becomes -1, which GetAdminById is expected not to match, so null is
            // returned.
            var fk = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, adminGuid) ?? -1;

            var facade = Container.Resolve<IAdminDataFacade>();
            var admin = facade.GetAdminById(fk,isDeleted);
            if (admin == null)
            {
                return null;
            }

            // GuidIdentifier is set from the argument because later calls build TimeView Guids
            // from it.
            admin.GuidIdentifier = adminGuid;
            var officeGuids = ExternalGuidService.GetAllGuids(ExternalGuidTypeEnum.Office);
            var officeAccessGuids = ExternalGuidService.GetAllGuids(ExternalGuidTypeEnum.OfficeAccessGroup);
            if (admin.OfficeFk !=null  && admin.Office != null)
            {
                // First throws when an office has no Office or OfficeAccessGroup external guid, so
                // every linked office must have both mappings.
                admin.OfficeGuidIdentifier = officeGuids.First(g => g.Fk == admin.OfficeFk).Guid;
                admin.Office.GuidIdentifier = admin.OfficeGuidIdentifier;
                admin.Office.AccessGuidIdentifier = officeAccessGuids.First(g => g.Fk == admin.OfficeFk).Guid;
            }

            //Same as above for each office in the list
            if (admin.Offices != null && admin.Offices.Any())
            {
                // The same First rule holds here: each listed office needs both an Office and an
                // OfficeAccessGroup guid, or this throws.
                foreach (var office in admin.Offices)
                {
                    office.GuidIdentifier = officeGuids.First(g => g.Fk == office.Id).Guid;
                    office.AccessGuidIdentifier = officeAccessGuids.First(g => g.Fk == office.Id).Guid;
                }
            }
            return admin;
        }
    }
}
