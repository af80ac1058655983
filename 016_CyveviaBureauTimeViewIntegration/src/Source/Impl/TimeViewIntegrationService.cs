/*
 * Connects the bureau's own records (offices, administrators, clients, operation types and client
 * operations) to a remote time-tracking system, and decides for each entity whether to add,
 * update, inactivate, stop or delete it there. Most public members first probe the remote side
 * with IsTimeViewAlive. They then ask a lazily resolved facade for the entity's remote state (does
 * not exist, no registrations, unclosed registrations, only closed registrations) and branch on
 * it. Can* members only check and return a message, while the matching action members make the
 * change. InitSave has to run first, because it sets the user name that selects the per-user proxy
 * every facade is built around. Failures are logged and turned into
 * BureauIntegrationResultEnum.Error or false rather than thrown, and some changes end with a
 * refresh of the time-registration cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using log4net;
using log4net.Util;
using Cyvevia.Bureau.Base.Integrations;
using Cyvevia.Bureau.Base.Modules.AuthModule;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.Integration.Common.Helpers;
using Cyvevia.Bureau.Integration.Common.Interfaces.IntegrationServices;
using Cyvevia.Bureau.Integration.Common.Model.Impl;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Base.Services;
using Microsoft.Practices.Unity;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
using Cyvevia.Bureau.TimeViewIntegration.Properties;

namespace Cyvevia.Bureau.TimeViewIntegration.Source.Impl
{
    /// <summary>
    /// Holds per-instance state: the current user name, the current proxy, a proxy per user, cached
    /// facades and a probe timestamp. It also has two static properties shared by every instance.
    /// </summary>
    public class TimeViewIntegrationService : ITimeViewIntegrationService
    {
        /// <summary>
        /// Named after the declaring type through reflection. It is used here only for Debug-level
        /// detail such as stack traces, while errors go through log4net's internal LogLog.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #region fields

        /// <summary>
        /// Unity container from which the facades, data facades and database contexts are resolved
        /// on demand. Some of those contexts are disposed in using blocks right after use.
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        /// Key into the proxy dictionary, set only by InitSave. GetTimeViewIntegrationProxy needs
        /// it to be non-null, because a Dictionary lookup throws ArgumentNullException on a null
        /// key.
        /// </summary>
        private string userName;

        /// <summary>
        /// One proxy per user name. InitProxy creates an entry on the first request for a name and
        /// later requests reuse it, so switching users through InitSave changes proxies without
        /// recreating them.
        /// </summary>
        private readonly Dictionary<string, ITimeViewIntegrationProxy> timeViewIntegrationProxyDictionary;
        /// <summary>
        /// Proxy for the current userName. Every GetTimeViewIntegrationProxy call overwrites it
        /// through TryGetValue's out parameter, and IsTimeViewAlive and CheckState read it directly
        /// to touch the service client.
        /// </summary>
        private ITimeViewIntegrationProxy timeViewIntegrationProxy;
        private readonly IOperationIntegrationHelper operationIntegrationHelper;
        private readonly IAuthorizationSystemBase authorizationSystem;
        private System.Threading.Timer timer;

        /// <summary>
        /// Moment before which CheckState skips its connection touch. It starts at
        /// DateTime.MinValue, so the first facade access always touches the connection.
        /// </summary>
        private DateTime lastClose;
        #region services

        private IExternalGuidService externalGuidService;

        #endregion

        #region integration facades

        /// <summary>
        /// Backing fields for the facade properties further down. Each is resolved once, with the
        /// proxy that is current at that moment, and then kept even if a later InitSave selects
        /// another user's proxy.
        /// </summary>
        private ITimeViewAdminIntegrationFacade timeViewAdminIntegrationFacade;
        private ITimeViewOperationTypeIntegrationFacade timeViewOperationTypeIntegrationFacade;
        private ITimeViewClientOperationIntegrationFacade timeViewClientOperationIntegrationFacade;
        private ITimeViewClientIntegrationFacade timeViewClientIntegrationFacade;
        private ITimeViewOfficeIntegrationFacade timeViewOfficeIntegrationFacade;
        private ITimeViewGeneralFacade timeViewGeneralFacade;
        private ITimeViewTimeRegistrationFacade timeViewTimeRegistrationFacade;

        #endregion

        #region database facades

        /// <summary>
        /// Backing field for SettingDbFacade. It is only needed by the sync-limit checks in the
        /// operation methods.
        /// </summary>
        private ISettingDbFacade settingDbFacade;

        #endregion

        #region tasks

        /// <summary>
        /// Backing field for the task whose Do() refreshes the time-registration cache after remote
        /// writes.
        /// </summary>
        private IRefreshTimeRegistrationCacheTask refreshTimeRegistrationCacheTask;

        #endregion

        #endregion

        #region properties

        /// <summary>
        /// Static, so every instance of this service shares it. It holds the administrator whose
        /// Signature matched the name last given to SetUserAndGuid, or null when none matched.
        /// </summary>
        private static Person LoggedInUser { get; set; }

        /// <summary>
        /// Person GUID of LoggedInUser, taken from the external GUID mapping, or null when no
        /// administrator matched. It is parsed with new Guid(...) by the elevation methods and
        /// AddClientOperationWithCheck, and new Guid(null) throws.
        /// </summary>
        private static string LoggedInUserGuid { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// Only the operation helper and the authorization system are resolved here. Every other
        /// collaborator comes lazily from the container through properties, so nothing here creates
        /// a proxy.
        /// </summary>
        public TimeViewIntegrationService(IUnityContainer container)
        {
            this.container = container;

            timeViewIntegrationProxyDictionary = new Dictionary<string, ITimeViewIntegrationProxy>();
            operationIntegrationHelper = container.Resolve<IOperationIntegrationHelper>();
            authorizationSystem = container.Resolve<IAuthorizationSystemBase>();
        }

        #endregion

        #region ITimeViewIntegrationService Implementation

        /// <summary>
        /// Has to be called before the other members. It sets the user name that picks the proxy,
        /// creates the proxy for a new user, reloads the static logged-in user when the signature
        /// differs, and hands that user to the authorization system.
        /// </summary>
        public BureauIntegrationResultEnum InitSave(string username)
        {
            try
            {
                if (string.IsNullOrEmpty(username))
                {
                    // Thrown only to reach the catch below, which logs the message and returns
                    // Error. The exception never leaves this method.
                    throw new System.ServiceModel.FaultException(ResourcesTimeViewIntegration.Error_No_Admin_Signature_Defined);
                }

                userName = username;
                // Called for its side effect: it assigns timeViewIntegrationProxy for this user
                // and creates and registers a new proxy on first use. IsTimeViewAlive and
                // CheckState later read that field.
                GetTimeViewIntegrationProxy();

                // The database is queried only when no user is cached or the cached Signature
                // differs. For example, a second InitSave with the same name after a successful
                // lookup skips the query, and because the cache is static this holds across
                // instances.
                if (LoggedInUser == null || LoggedInUser.Signature != username)
                {
                    SetUserAndGuid(username);
                }

                // SetUserAndGuid leaves LoggedInUser null when no administrator has this
                // Signature. The method still returns Ok in that case, with nothing handed to the
                // authorization system.
                if (LoggedInUser != null)
                {
                    authorizationSystem.SaveLoggedInUser(LoggedInUser);
                }

                return BureauIntegrationResultEnum.Ok;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        #region ITimeViewIntegrationProxy

        /// <summary>
        /// Every read goes through GetTimeViewIntegrationProxy. It therefore returns the proxy for
        /// the name last set by InitSave and creates that proxy if it is missing.
        /// </summary>
        public ITimeViewIntegrationProxy TimeViewIntegrationProxy { get { return GetTimeViewIntegrationProxy(); } }

        #endregion

        #region IOfficeIntegrationService

        /// <summary>
        /// Syncs the whole office list. Each GUID passed in is created or updated, and each office
        /// the remote side knows that is absent from the list goes to DeleteOffice. The list holds
        /// one code per processed office, or a single code when the remote side is down or its
        /// office list cannot be read, and an exception adds Error to it.
        /// </summary>
        public List<BureauIntegrationResultEnum> UpdateOfficeList(List<string> officeGuids, string loggedInAdminGuid)
        {
            var result = new List<BureauIntegrationResultEnum>();
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    result.Add(BureauIntegrationResultEnum.Error);
                    return result;
                }

                var resultCode = BureauIntegrationResultEnum.Ok;

                // resultCode is overwritten through the out parameter. The remote GUID list is
                // only used when that code is Ok, and any other code is returned alone in a
                // one-item list.
                var timeViewOfficeGuids = TimeViewOfficeIntegrationFacade.GetOfficeGuids(out resultCode);

                if (resultCode != BureauIntegrationResultEnum.Ok)
                {
                    return Enumerable.Repeat(resultCode, 1).ToList();
                }

                // Set difference. For example, remote {A,B,C} and local {B,C,D} give deleted {A}.
                // D is handled by CreateOrUpdateOffice, which adds it if its remote state is
                // DoesNotExist. Except also drops duplicate GUIDs.
                var deletedOfficeGuids = timeViewOfficeGuids.Except(officeGuids).ToList();

                // Create/update codes come first, in the order of officeGuids, then one code per
                // deleted office. Each CreateOrUpdateOffice probes the connection again, while
                // DeleteOffice relies on the probe made above.
                result.AddRange(officeGuids.Select(guid => CreateOrUpdateOffice(guid, loggedInAdminGuid)));

                result.AddRange(deletedOfficeGuids.Select(DeleteOffice));
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result.Add(BureauIntegrationResultEnum.Error);
            }

            return result;
        }

        /// <summary>
        /// Adds the office remotely when it does not exist there, and otherwise updates it whatever
        /// its registrations. After an add, every administrator from
        /// AdminDataFacade.GetAdministrators is linked to the office's access-group GUIDs. The
        /// returned code is AddOffice's and does not include the link results.
        /// </summary>
        public BureauIntegrationResultEnum CreateOrUpdateOffice(string officeGuid, string loggedInAdminGuid)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }
                var result = BureauIntegrationResultEnum.Ok;

                var officeEntityState = TimeViewOfficeIntegrationFacade.GetOfficeEntityState(officeGuid);

                switch (officeEntityState)
                {
                    case TimeViewEntityState.DoesNotExist:
                        result = TimeViewOfficeIntegrationFacade.AddOffice(officeGuid, loggedInAdminGuid);
                        // Maps the office GUID back to the local key. A null result means there is
                        // no local mapping, and then no access groups are linked.
                        var officeId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Office, officeGuid);
                        if (officeId != null)
                        {
                            // Keeps only the access-group GUID records whose Fk is this office's
                            // key. Linking runs only if at least one record is found.
                            var officeExternalGuids = ExternalGuidService.GetAllGuids(ExternalGuidTypeEnum.OfficeAccessGroup).Where(x=>x.Fk == officeId.Value).ToList();
                            if (officeExternalGuids.Any())
                            {
                                var activeAdmins = AdminDataFacade.GetAdministrators();
                                foreach (var item in activeAdmins)
                                {
                                    // Administrators without a GuidIdentifier get one from the
                                    // Person GUID mapping before they are passed to
                                    // LinkOfficesToUser.
                                    if (string.IsNullOrEmpty(item.GuidIdentifier))
                                    {
                                        item.GuidIdentifier = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, item.Id);
                                    }
                                    TimeViewAdminIntegrationFacade.LinkOfficesToUser(item, null, officeExternalGuids);
                                }
                            }
                        }

                        break;

                    // Any existing remote office is updated whatever its registrations. A state
                    // not listed here leaves result at Ok.
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = TimeViewOfficeIntegrationFacade.UpdateOffice(officeGuid);
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Returns false with the down message when the remote side is unreachable, and false when
        /// an exception occurs. Otherwise it returns true.
        /// </summary>
        public bool CanDeleteOffice(string officeGuid, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var officeId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Office, officeGuid);

                if (officeId == null)
                {
                    return true;
                }

                var office = AdminDataFacade.GetOfficeById(officeId.Value);

                if (office == null)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Deletes the remote office only when it has no time registrations. Offices that are
        /// missing or have any registrations are left as they are, and the result is still Ok.
        /// There is no liveness probe here, so within UpdateOfficeList this relies on the probe
        /// that method made first.
        /// </summary>
        public BureauIntegrationResultEnum DeleteOffice(string officeGuid)
        {
            try
            {
                var result = BureauIntegrationResultEnum.Ok;

                var officeEntityState = TimeViewOfficeIntegrationFacade.GetOfficeEntityState(officeGuid);

                switch (officeEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                        result = TimeViewOfficeIntegrationFacade.DeleteOffice(officeGuid);
                        break;

                    case TimeViewEntityState.DoesNotExist:
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Returns Ok whenever the facade call completes without throwing. The out value is set to
        /// null first, so callers see null on the exception path unless the facade assigned it
        /// before throwing.
        /// </summary>
        public BureauIntegrationResultEnum GetTimeViewInternalCustomerGuid(out string internalCustomerGuid)
        {
            internalCustomerGuid = null;
            try
            {
                var result = BureauIntegrationResultEnum.Ok;
                TimeViewOfficeIntegrationFacade.GetTimeViewInternalCustomerGuid(out internalCustomerGuid);

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                Log.Debug("ERROR: TimeViewOfficeIntegrationFacade.GetTimeViewInternalCustomerGuid(out internalCustomerGuid); : " + e.Message);
                Log.Debug("ERROR: StackTrace : " + e.StackTrace);
                return BureauIntegrationResultEnum.Error;
            }
        }

        #endregion

        #region IOperationTypeIntegrationService

        /// <summary>
        /// Pass-through with no liveness probe. The facade sets result. On an exception, result
        /// becomes Error and the method returns null.
        /// </summary>
        public List<TimeViewTask> GetClientOperationsByClient(string clientGuid, DateTime? startDate, DateTime? endDate,
            bool includeTimeUsage, out BureauIntegrationResultEnum result)
        {
            try
            {
                var activeOperations = TimeViewClientOperationIntegrationFacade
                    .GetClientOperationsByClient(clientGuid, startDate, endDate, includeTimeUsage, out result);
                return activeOperations;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = BureauIntegrationResultEnum.Error;
            }
            return null;
        }

        /// <summary>
        /// Forwards the copy request with no liveness probe. Finishing without an exception counts
        /// as Ok.
        /// </summary>
        public BureauIntegrationResultEnum CopyTimesForPlanning(Guid fromOperationGuid, Guid toOperationGuid, DateTime fromStartDate, DateTime fromEndDate, bool overwriteExisting)
        {
            try
            {
                var result = BureauIntegrationResultEnum.Ok;

                TimeViewClientOperationIntegrationFacade.CopyTimesForPlanning(fromOperationGuid, toOperationGuid, fromStartDate, fromEndDate, overwriteExisting);

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        #endregion

        #region IAdminIntegrationService

        /// <summary>
        /// Checks the admin's new IsActiveAdministrator value against remote registrations.
        /// Deactivating an admin with unclosed registrations is refused with an error text, and
        /// deactivating one with none or only closed registrations passes with a warning text. An
        /// active admin passes every branch. When the remote side is down this returns false and
        /// leaves checkingResult empty.
        /// </summary>
        public bool CanActivateOrInactivateAdmin(Person admin, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return false;
                }

                var adminActiveState = admin.IsActiveAdministrator;
                // The remote side knows the admin by the Person external GUID, not by the local
                // Id, so the Id is mapped first.
                var adminGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, admin.Id);

                var adminEntityState = TimeViewAdminIntegrationFacade.GetAdminEntityState(adminGuid);

                switch (adminEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        if (!adminActiveState)
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Warning_Entity_Will_Be_Inactivated_Admin, admin.FullName);
                        }
                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (!adminActiveState)
                        {
                            result = false;
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Inactivate_Entity_Admin, admin.FullName);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A purely local check with no remote call: an admin with a null or empty Password is
        /// refused. admin itself has to be non-null, because it is dereferenced without a check.
        /// </summary>
        public bool CanCreateOrUpdateAdmin(Person admin, out string checkingResult)
        {
            checkingResult = string.Empty;

            if (string.IsNullOrEmpty(admin.Password))
            {
                checkingResult = ResourcesTimeViewIntegration.Error_Password_Not_Set_For_Admin;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads the admin through the facade by GUID and branches on remote state. A missing admin
        /// is added only if active, an admin with no or only closed registrations is updated either
        /// way, and one with unclosed registrations is updated only while active, otherwise the
        /// result is Error. An inactive admin that does not exist remotely yields Ok with nothing
        /// sent.
        /// </summary>
        public BureauIntegrationResultEnum CreateOrUpdateAdmin(string adminGuid, Boolean isUserEditingHimself = false)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }
                var result = BureauIntegrationResultEnum.Ok;

                var admin = TimeViewAdminIntegrationFacade.GetAdmin(adminGuid);

                // A GUID the facade cannot resolve to an admin is reported as Error before any
                // remote state lookup.
                if (admin == null)
                {
                    return BureauIntegrationResultEnum.Error;
                }

                var adminActiveState = admin.IsActiveAdministrator;
                var adminEntityState = TimeViewAdminIntegrationFacade.GetAdminEntityState(adminGuid);

                switch (adminEntityState)
                {
                    case TimeViewEntityState.DoesNotExist:
                        if (adminActiveState)
                        {
                            result = TimeViewAdminIntegrationFacade.AddAdmin(admin, adminGuid);
                        }
                        break;

                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = TimeViewAdminIntegrationFacade.UpdateAdmin(admin, adminGuid, isUserEditingHimself);
                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (adminActiveState)
                        {
                            result = TimeViewAdminIntegrationFacade.UpdateAdmin(admin, adminGuid, isUserEditingHimself);
                        }
                        else
                        {
                            result = BureauIntegrationResultEnum.Error;
                        }
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Deletion passes only when the admin does not exist remotely. Any remote presence, even
        /// without registrations, refuses it and leaves checkingResult empty.
        /// </summary>
        public bool CanDeleteAdmin(Person admin, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var adminGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, admin.Id);

                var adminEntityState = TimeViewAdminIntegrationFacade.GetAdminEntityState(adminGuid);

                switch (adminEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = false;
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        } 

        /// <summary>
        /// Unconditional remote delete after the liveness probe. Unlike most delete paths it does
        /// not check the entity state first, so callers are expected to have run CanDeleteAdmin.
        /// </summary>
        public BureauIntegrationResultEnum DeleteAdmin(Person admin, string adminGuid)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = TimeViewAdminIntegrationFacade.DeleteAdmin(admin, adminGuid);

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Writes the GUID onto admin before the facade calls, so both calls see it. Access groups
        /// are set first, and offices are linked only when that returns Ok. There is no liveness
        /// probe or catch, so facade exceptions reach the caller.
        /// </summary>
        public BureauIntegrationResultEnum SetAdminAccessGroups(Person admin, string adminGuid)
        {
            admin.GuidIdentifier = adminGuid;
            var accessGroupsRes = TimeViewAdminIntegrationFacade.SetAdminAccessGroups(admin);

            if (accessGroupsRes != BureauIntegrationResultEnum.Ok)
            {
                return BureauIntegrationResultEnum.Error;
            }

            return TimeViewAdminIntegrationFacade.LinkOfficesToUser(admin);
        }

        #endregion

        #region IClientIntegrationService

        /// <summary>
        /// Only time-tracked clients matter here. A client that is not time-tracked passes, a
        /// time-tracked inactive client is refused with a message naming it, and an active
        /// time-tracked client passes without any remote state lookup.
        /// </summary>
        public bool CanActivateOrInactivateClient(Person client, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientIsTimeTracked = client.IsTimeTracked;
                var clientIsActive = client.IsActiveClient;

                if (!clientIsTimeTracked)
                {
                    return true;
                }

                if (clientIsTimeTracked && !clientIsActive)
                {
                    checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_With_Inactive_TimeTracked_Client,
                            PersonNameHelper.GetPersonName(client));
                    return false;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Validates a change of the IsTimeTracked flag. Not tracked and inactive passes at once,
        /// and tracked and inactive is refused. Otherwise a tracked client whose ClientNumber is
        /// used by another remote client is refused. The remote state then decides: untracking with
        /// unclosed registrations is refused, and untracking with none or only closed registrations
        /// passes with a warning.
        /// </summary>
        public bool CanChangeTimeTrackedForClient(Person client, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientIsTimeTracked = client.IsTimeTracked;
                var clientIsActive = client.IsActiveClient;

                if (!clientIsTimeTracked && !clientIsActive)
                {
                    return true;
                }

                if (clientIsTimeTracked && !clientIsActive)
                {
                    checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_With_Inactive_TimeTracked_Client,
                            PersonNameHelper.GetPersonName(client));
                    return false;
                }

                // The client's own GUID goes to the duplicate-number check together with
                // ClientNumber.
                var clientGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id);

                if (clientIsTimeTracked && TimeViewClientIntegrationFacade.OtherClientExistsInTimeViewByClientNumber(client.ClientNumber, clientGuid))
                {
                    checkingResult = ResourcesTimeViewIntegration.Error_Client_With_The_Same_Client_Number_Exists_In_ByraTid;
                    return false;
                }

                // Looks the GUID up again instead of reusing clientGuid. Both values come from the
                // same Person mapping.
                var clientEntityState = TimeViewClientIntegrationFacade.GetClientEntityState(ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id));

                switch (clientEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        if (!clientIsTimeTracked)
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Warning_Entity_Will_Be_Inactivated_Client, PersonNameHelper.GetPersonName(client));
                        }

                        break;
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (!clientIsTimeTracked)
                        {
                            result = false;
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Unset_Entity_From_Being_TimeTracked_Or_Inactivate_With_Unclosed_Time_Registrations_Client, PersonNameHelper.GetPersonName(client));
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Works like CanChangeTimeTrackedForClient but produces no warnings. Tracked and inactive
        /// is refused with an empty checkingResult, a duplicate client number is refused, and among
        /// the remote states only unclosed registrations combined with an untracked client block
        /// the save.
        /// </summary>
        public bool CanCreateOrUpdateClient(Person client, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientIsTimeTracked = client.IsTimeTracked;
                var clientIsActive = client.IsActiveClient;

                if (clientIsTimeTracked && !clientIsActive)
                {
                    return false;
                }

                var clientGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id);

                if (clientIsTimeTracked && TimeViewClientIntegrationFacade.OtherClientExistsInTimeViewByClientNumber(client.ClientNumber, clientGuid))
                {
                    checkingResult = ResourcesTimeViewIntegration.Error_Client_With_The_Same_Client_Number_Exists_In_ByraTid;
                    return false;
                }

                var clientEntityState = TimeViewClientIntegrationFacade.GetClientEntityState(ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id));

                switch (clientEntityState)
                {
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (!clientIsTimeTracked)
                        {
                            result = false;
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Unset_Entity_From_Being_TimeTracked_Or_Inactivate_With_Unclosed_Time_Registrations_Client, PersonNameHelper.GetPersonName(client));
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                // On any exception the message names the server, cut at the first backslash. For
                // example, a ServerName of "HOST\INSTANCE" becomes "HOST".
                checkingResult = string.Format(ResourcesTimeViewIntegration.Cant_Save_Client__TimeServices_Not_Available__Check_The_Server_X, TimeViewClientIntegrationFacade.ServerName.Split('\\')[0]);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Pushes a saved client to the remote side, returning Ok when neither the saved nor the
        /// initial version is time-tracked. Otherwise both versions are prepared, changes that
        /// affect operation ACLs are detected, and the remote state picks add, update, inactivate
        /// or Error. The cache is refreshed only when refreshInTimeView is set and a remote write
        /// was made.
        /// </summary>
        public BureauIntegrationResultEnum CreateOrUpdateClient(Person initialClient, Person savedClient, bool refreshInTimeView)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                if (savedClient == null)
                {
                    return BureauIntegrationResultEnum.Error;
                }

                // For example, saved untracked with initial null returns Ok. Saved untracked with
                // initial tracked continues, so an existing remote client can be inactivated.
                if (!savedClient.IsTimeTracked && (initialClient == null || !initialClient.IsTimeTracked))
                {
                    return BureauIntegrationResultEnum.Ok;
                }

                // Both versions are prepared before their GUID fields are compared by
                // NeedUpdateAclOnOperations and before the saved GuidIdentifier is used for the
                // state lookup.
                TimeViewClientIntegrationFacade.PrepareClient(savedClient);
                if (initialClient != null)
                {
                    TimeViewClientIntegrationFacade.PrepareClient(initialClient);
                }

                // Only meaningful when an earlier version exists. A client with no initial version
                // never asks for ACL updates on its operations.
                var needUpdateAclOnOperations = initialClient != null && NeedUpdateAclOnOperations(savedClient, initialClient);

                var clientIsTimeTracked = savedClient.IsTimeTracked;
                var clientIsActive = savedClient.IsActiveClient;

                var clientEntityState = TimeViewClientIntegrationFacade.GetClientEntityState(savedClient.GuidIdentifier);

                bool savedToTimeView = false;

                switch (clientEntityState)
                {
                    // A client that is unknown remotely is only added when it is time-tracked. An
                    // untracked one leaves result at Ok with nothing sent.
                    case TimeViewEntityState.DoesNotExist:
                        if (clientIsTimeTracked)
                        {
                            result = TimeViewClientIntegrationFacade.AddClient(savedClient, savedClient.GuidIdentifier);
                            savedToTimeView = true;
                        }
                        break;

                    // With no or only closed registrations, a tracked client is updated and an
                    // untracked one is inactivated. Either way it counts as a remote write for the
                    // refresh below.
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = clientIsTimeTracked
                            ? TimeViewClientIntegrationFacade.UpdateClient(savedClient, needUpdateAclOnOperations)
                            : TimeViewClientIntegrationFacade.InactivateClient(savedClient.GuidIdentifier);
                        savedToTimeView = true;
                        break;

                    // With unclosed registrations the client may only be updated while it stays
                    // active and tracked. Inactivating or untracking gives Error, and
                    // savedToTimeView stays false, so no cache refresh follows even after a
                    // successful update.
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        result = clientIsActive && clientIsTimeTracked
                            ? TimeViewClientIntegrationFacade.UpdateClient(savedClient, needUpdateAclOnOperations)
                            : BureauIntegrationResultEnum.Error;
                        break;
                }

                if (refreshInTimeView)
                {
                    if (savedToTimeView)
                    {
                        RefreshTimeRegistrationCacheTask.Do();
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// A null client is refused without a message. Otherwise deletion passes only when the
        /// client is unknown remotely, and any remote presence refuses it with an empty
        /// checkingResult.
        /// </summary>
        public bool CanDeleteClient(Person client, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;
            try
            {
                if (client == null)
                {
                    return false;
                }

                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientEntityState = TimeViewClientIntegrationFacade.GetClientEntityState(ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, client.Id));

                switch (clientEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = false;
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A local delete becomes a remote inactivation when there are no or only closed
        /// registrations. Unclosed registrations give Error, and a missing remote client gives Ok
        /// with nothing sent.
        /// </summary>
        public BureauIntegrationResultEnum DeleteClient(string clientGuid)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                var clientEntityState = TimeViewClientIntegrationFacade.GetClientEntityState(clientGuid);

                switch (clientEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = TimeViewClientIntegrationFacade.InactivateClient(clientGuid);
                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        result = BureauIntegrationResultEnum.Error;
                        break;

                    case TimeViewEntityState.DoesNotExist:
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Forwards anonymization after the liveness probe and returns the facade's code unchanged.
        /// </summary>
        public BureauIntegrationResultEnum AnonymizeClient(string clientGuid)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                return TimeViewClientIntegrationFacade.AnonymizeClient(clientGuid);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Resolves the client data facade on each call and updates the clients in order, stopping
        /// at the first non-Ok code and returning it. Clients updated before that stay updated. An
        /// empty id list returns Ok. updateOperations is passed in the same place where
        /// CreateOrUpdateClient passes needUpdateAclOnOperations.
        /// </summary>
        public BureauIntegrationResultEnum UpdateClients(IEnumerable<int> clientIds, bool updateOperations = false)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var clientDataFacade = container.Resolve<IClientDataFacade>();

                var result = BureauIntegrationResultEnum.Ok;

                foreach (var id in clientIds)
                {
                    var client = clientDataFacade.GetClientById(id);
                    // Each client is prepared before its update, in the same order
                    // CreateOrUpdateClient uses.
                    TimeViewClientIntegrationFacade.PrepareClient(client);
                    result = TimeViewClientIntegrationFacade.UpdateClient(client, updateOperations);
                    if (result != BureauIntegrationResultEnum.Ok)
                    {
                        break;
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Answers whether the mapped client exists remotely. Unlike the Can* methods, an
        /// exception's own message is returned in checkingResult.
        /// </summary>
        public bool IsClientExists(int clientId, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, clientId);

                result = TimeViewClientIntegrationFacade.ClientExistsInTimeView(clientGuid);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                checkingResult = e.Message;
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Returns true when the office, client-responsible or management-responsible GUID differs
        /// between the two versions. The strings are compared as parsed Guid values, so the same
        /// GUID in upper and lower case counts as equal.
        /// </summary>
        private bool NeedUpdateAclOnOperations(Person savedClient, Person initialClient)
        {
            // Office and client-responsible strings are parsed directly, so a null or malformed
            // value throws here. CreateOrUpdateClient catches that and returns Error.
            if (new Guid(savedClient.OfficeGuidIdentifier) != new Guid(initialClient.OfficeGuidIdentifier))
            {
                return true;
            }

            if (new Guid(savedClient.ClientResponsibleGuidIdentifier) != new Guid(initialClient.ClientResponsibleGuidIdentifier))
            {
                return true;
            }

            // An empty or null management-responsible string maps to Guid.Empty, so empty on both
            // sides counts as no change, while empty on one side and set on the other counts as a
            // change.
            var savedClientManagementResponsibleGuid = string.IsNullOrEmpty(savedClient.ManagementResponsibleGuidIdentifier)
                ? Guid.Empty : new Guid(savedClient.ManagementResponsibleGuidIdentifier);
            var savedInitialClientGuid = string.IsNullOrEmpty(initialClient.ManagementResponsibleGuidIdentifier)
                ? Guid.Empty : new Guid(initialClient.ManagementResponsibleGuidIdentifier);

            if (savedClientManagementResponsibleGuid != savedInitialClientGuid)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region IOperationIntegrationService

        /// <summary>
        /// Returns false with the down message when the remote side is unreachable, and true for
        /// operations the helper does not treat as time-tracked top operations. For the remaining
        /// operations the result stays true unless an exception sets it to false.
        /// </summary>
        public bool CanCloseOperation(Operation clientOperation, out string checkingResult)
        {
            checkingResult = string.Empty;
            var result = true;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                if (!operationIntegrationHelper.IsTimeTrackedTopOperation(clientOperation))
                {
                    return true;
                }

                var operationEntityState = TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(clientOperation.GuidIdentifier);

                switch (operationEntityState)
                {
                    case TimeViewEntityState.DoesNotExist:
                    case TimeViewEntityState.HasNoTimeRegistrations:
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Works out which operations were removed (original GUIDs minus updated GUIDs) and runs
        /// the delete check on each, using one shared database context. The messages of every
        /// refusal that was checked are collected in checkingResult.
        /// </summary>
        public bool CanUpdateClientOperationList(Func<List<string>> updatedClientOperationGuidsFunc,
                                                 Func<List<string>> originalClientOperationGuidsFunc,
                                                 out List<string> checkingResult)
        {
            var result = true;

            checkingResult = new List<string>();

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    // The down message is the only entry in this case. The delegates have not been
                    // called yet.
                    checkingResult.Add(ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return false;
                }

                // Each delegate is invoked once, after the liveness probe, so its work is skipped
                // when the remote side is down.
                var clientOperationsToDelete = originalClientOperationGuidsFunc().Except(updatedClientOperationGuidsFunc()).ToList();

                var dbContext = container.Resolve<IBureauDbContext>();
                
                foreach (var clientOperationGuid in clientOperationsToDelete)
                {
                    var checkResult = string.Empty;
                    // Once result is false, && short-circuits, so later operations are not checked
                    // and add no message. For example, with removed {A,B} and A refused, B is
                    // never looked at.
                    result = result && CanDeleteClientOperation(dbContext, clientOperationGuid, out checkResult);

                    if (!string.IsNullOrEmpty(checkResult))
                    {
                        checkingResult.Add(checkResult);
                    }
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Syncs a client's operation list, returning only Ok when neither client version is
        /// time-tracked. Otherwise the first entry is the code for fetching the client's remote
        /// operation GUIDs, and only if that is Ok is each saved operation passed to
        /// CreateOrUpdateClientOperation. Removed operations go to DeleteClientOperation in every
        /// case. Per-operation calls run with refresh off, and one refresh runs at the end if
        /// requested.
        /// </summary>
        public List<BureauIntegrationResultEnum> UpdateClientOperationList(Person initialClient, Person savedClient, bool refreshInTimeView,
                                                                           List<Operation> initialOperations, List<Operation> savedOperations, bool saveChanges = true)
        {
            var result = new List<BureauIntegrationResultEnum>();
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    result.Add(BureauIntegrationResultEnum.Error);
                    return result;
                }

                // For example, saved untracked with initial tracked still goes on, so the
                // operations of a client that just stopped being tracked are processed as well.
                if ((savedClient == null || !savedClient.IsTimeTracked) && (initialClient == null || !initialClient.IsTimeTracked))
                {
                    result.Add(BureauIntegrationResultEnum.Ok);
                    return result;
                }

                if (initialOperations == null)
                {
                    initialOperations = new List<Operation>();
                }

                if (savedOperations == null)
                {
                    savedOperations = new List<Operation>();
                }

                var initialOperationGuids = initialOperations.Select(x => x.GuidIdentifier).ToList();
                var savedOperationGuids = savedOperations.Select(x => x.GuidIdentifier).ToList();

                // Lazy: it is only enumerated in the AddRange below, after the create/update loop
                // has finished. Except also drops duplicate GUIDs.
                var clientOperationGuidsToDelete = initialOperationGuids.Except(savedOperationGuids);
                BureauIntegrationResultEnum resultCode;
                // Fetched by the saved client's local Id. The list is used only for the existence
                // test in the loop.
                var allTimeViewClientOperationGuidsByClient = TimeViewClientOperationIntegrationFacade
                    .GetClientOperationGuidsByClient(savedClient.Id, out resultCode);
                // The lookup code is always the first entry, even when it is Ok, so the list holds
                // one more entry than there are processed operations.
                result.Add(resultCode);

                if (resultCode == BureauIntegrationResultEnum.Ok)
                {
                    foreach (var savedOperation in savedOperations)
                    {
                        // Pairs each saved operation with its earlier version by GUID. Operations
                        // without a match are new and are treated as not existing remotely.
                        var initialOperation = initialOperations.FirstOrDefault(x => x.GuidIdentifier == savedOperation.GuidIdentifier);
                        // existsInTimeView needs both an earlier version and its GUID in the
                        // remote list. Passing a value means CreateOrUpdateClientOperation skips
                        // its own state lookup.
                        var existsInTimeView = initialOperation != null && allTimeViewClientOperationGuidsByClient.FirstOrDefault(x=>x == initialOperation.GuidIdentifier) != null;

                        result.Add(CreateOrUpdateClientOperation(
                            initialOperation,
                            savedOperation,
                            false,
                            existsInTimeView,
                            saveChanges));
                    }
                }

                // One code per removed operation, each with refresh off. This runs even when the
                // remote list lookup failed.
                result.AddRange(clientOperationGuidsToDelete.Select(guid => DeleteClientOperation(guid, false)));

                if (refreshInTimeView)
                {
                    RefreshTimeRegistrationCacheTask.Do();
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result.Add(BureauIntegrationResultEnum.Error);
            }

            return result;
        }

        /// <summary>
        /// Decides how one operation's change reaches the remote side. A time-tracked operation
        /// that does not exist remotely either reuses a deleted remote task with the same client,
        /// fiscal year and type, or is added after a limit check and linked to the previous fiscal
        /// year's task. An existing operation is stopped when it stops being tracked, updated when
        /// it becomes tracked, and otherwise updated only when something saveable changed.
        /// </summary>
        public BureauIntegrationResultEnum CreateOrUpdateClientOperation(Operation initialOperation, Operation savedOperation, bool refreshInTimeView,
                                                                         bool? existInTimeView = null, bool saveChanges = true, bool? isInitialOperationTypeTimeTracked = null, string initialOperationTypeName = null)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                if (savedOperation == null)
                {
                    return BureauIntegrationResultEnum.Error;
                }

                // Operations created from a template are never synced and return Ok.
                if (savedOperation.OperationTemplate != null)
                {
                    return BureauIntegrationResultEnum.Ok;
                }

                // Operations OperationHelper judges not valid to sync are skipped with Ok, before
                // any remote state lookup.
                if (!OperationHelper.IsOperationValidToSync(initialOperation, savedOperation))
                {
                    return BureauIntegrationResultEnum.Ok;
                }

                // Tracked means both the operation type and its client are time-tracked. For
                // example, a tracked type on an untracked client is not tracked.
                var timeTrackedOperation = savedOperation.OperationType.IsTimeTracked && savedOperation.Client.IsTimeTracked;

                // A flag supplied by the caller takes precedence over the initial operation's own
                // type flag.
                if (!isInitialOperationTypeTimeTracked.HasValue && initialOperation != null)
                {
                    isInitialOperationTypeTimeTracked = initialOperation.OperationType.IsTimeTracked;
                }

                // .Value is only read when initialOperation is non-null, and in that case the flag
                // was either supplied or filled in just above.
                var timeTrackedInitialOperation = initialOperation != null && (isInitialOperationTypeTimeTracked.Value && initialOperation.Client.IsTimeTracked);

                // Kept so the closed-operation branch further down can reuse the state instead of
                // asking the remote side again.
                TimeViewEntityState? operationState = null;
                if (existInTimeView == null)
                {
                    operationState = TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(savedOperation.GuidIdentifier);
                    // A null state counts as not existing, the same as DoesNotExist.
                    existInTimeView = (operationState != TimeViewEntityState.DoesNotExist && operationState != null);
                }

                // Runs before any facade write below, in both the new and the existing case.
                TimeViewClientOperationIntegrationFacade.PrepareOperation(savedOperation);

                if (!existInTimeView.Value)
                {
                    if (timeTrackedOperation)
                    {
                        // Looks for a deleted remote task that matches client, fiscal year and
                        // type. A non-Ok code skips both the reuse branch and the add branch and
                        // is returned as it is.
                        var guid = TimeViewClientOperationIntegrationFacade.GetDeletedClientOperationGuid(
                            savedOperation.Client.Id,
                            savedOperation.FiscalYear,
                            savedOperation.OperationType, out result);

                        if (result == BureauIntegrationResultEnum.Ok)
                        {
                            if (guid != null)
                            {
                                // Points the stored local operation at the reused remote GUID in
                                // its own context, and saves only when saveChanges is true. With
                                // false, this context does not persist the change before it is
                                // disposed.
                                using (var dbContext = container.Resolve<IBureauDbContext>())
                                {
                                    var updatedOperation = dbContext.OperationBases.OfType<Operation>().SingleOrDefault(x => x.Id == savedOperation.Id);
                                    updatedOperation.GuidIdentifier = guid;
                                    
                                    if(saveChanges)
                                    {
                                        dbContext.SaveChanges();                
                                    }
                                }
                                
                                // The in-memory object gets the same GUID. The revived remote task
                                // is then updated from it.
                                savedOperation.GuidIdentifier = guid;
                                result = TimeViewClientOperationIntegrationFacade.UpdateClientOperation(savedOperation, true, false);
                            }
                            else
                            {
                                // Only brand-new remote tasks go through the limit check. A failed
                                // check returns Ok without adding anything.
                                if (!OperationHelper.IsOperationValidToSyncWRTLimit(SettingDbFacade, savedOperation))
                                {
                                    return BureauIntegrationResultEnum.Ok;
                                }

                                // Links the new task to the previous fiscal year's remote task of
                                // the same type, when one exists and is not deleted.
                                var prevOperationGuid = GetPreviousOperationGuid(savedOperation);

                                result = TimeViewClientOperationIntegrationFacade.AddClientOperation(
                                    savedOperation,
                                    prevOperationGuid,
                                    true);
                            }

                            // Refresh follows both reuse and add, as long as the deleted-task
                            // lookup returned Ok.
                            if (refreshInTimeView)
                            {
                                RefreshTimeRegistrationCacheTask.Do();
                            }
                        }
                    }
                }
                else
                {
                    // Was tracked but no longer is: an open operation is stopped remotely rather
                    // than deleted. A closed one is left as it is and the result stays Ok.
                    if (timeTrackedInitialOperation && !timeTrackedOperation)
                    {
                        if (!savedOperation.IsClosed)
                        {
                            result = TimeViewClientOperationIntegrationFacade.SetClientOperationStatus(
                                savedOperation.GuidIdentifier, (int) TaskStatus.Stopped);

                            if (refreshInTimeView)
                            {
                                RefreshTimeRegistrationCacheTask.Do();
                            }
                        }
                    }
                    else if (timeTrackedOperation)
                    {
                        // Newly tracked and already present remotely: updated only while open and
                        // within the sync limit, otherwise left alone with Ok.
                        if (!timeTrackedInitialOperation)
                        {
                            if (!savedOperation.IsClosed && OperationHelper.IsOperationValidToSyncWRTLimit(SettingDbFacade, savedOperation))
                            {
                                result = TimeViewClientOperationIntegrationFacade.UpdateClientOperation(savedOperation, true, false);
                                if (refreshInTimeView)
                                {
                                    RefreshTimeRegistrationCacheTask.Do();
                                }
                            }
                        }
                        else if (initialOperation.OperationType.IsTimeviewNameWithDates != savedOperation.OperationType.IsTimeviewNameWithDates ||
                                 OperationHelper.ExistSaveableOperationChanges(initialOperation, savedOperation, initialOperationTypeName))
                        {
                            // For a closed operation the third UpdateClientOperation argument is
                            // true only when the remote task has no registrations, and the state
                            // is fetched only if it is not known yet. For example, a closed
                            // operation with unclosed registrations passes false.
                            var update = false;
                            if (savedOperation.IsClosed)
                            {
                                operationState = operationState ?? TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(savedOperation.GuidIdentifier);
                                update = operationState == TimeViewEntityState.HasNoTimeRegistrations;
                            }

                            result = TimeViewClientOperationIntegrationFacade.UpdateClientOperation(savedOperation, true, update);
                            // The cache is refreshed only when the closed flag changed, not for
                            // other edits.
                            if (initialOperation.IsClosed != savedOperation.IsClosed)
                            {
                                if (refreshInTimeView)
                                {
                                    RefreshTimeRegistrationCacheTask.Do();
                                }
                            }
                        }
                    }
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Public wrapper that creates a new context and disposes it. The private overload lets
        /// CanUpdateClientOperationList share one context across many checks.
        /// </summary>
        public bool CanDeleteClientOperation(string clientOperationGuid, out string checkingResult)
        {
            checkingResult = string.Empty;
            var result = true;

            try
            {
                using (var dbContext = container.Resolve<IBureauDbContext>())
                {
                    result = CanDeleteClientOperation(dbContext, clientOperationGuid, out checkingResult);
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Refuses operations missing from the database with a message naming the GUID, while
        /// template-based operations pass. For the rest the remote state decides: missing or
        /// without registrations passes, unclosed registrations refuse only when type and client
        /// are both active and tracked, and only closed registrations refuse. The liveness probe
        /// runs on every call, so a list check probes once per removed operation.
        /// </summary>
        private bool CanDeleteClientOperation(IBureauDbContext dbContext, string clientOperationGuid, out string checkingResult)
        {
            checkingResult = string.Empty;
            var result = true;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var clientOperation = dbContext.OperationBases.OfType<Operation>()
                    .FirstOrDefault(x => x.GuidIdentifier == clientOperationGuid);

                if (clientOperation == null)
                {
                    result = false;
                    checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Entity_Is_Not_Found_In_DB_Guid_Operation, clientOperationGuid);
                }
                else
                {
                    if (clientOperation.OperationTemplate != null)
                    {
                        return true;
                    }

                    // Both flags need the operation type and the client to agree. For example, an
                    // active type on an inactive client is not active.
                    var timeTrackedOperation = clientOperation.OperationType.IsTimeTracked && clientOperation.Client.IsTimeTracked;
                    var activeOperation = clientOperation.OperationType.IsActive && clientOperation.Client.IsActiveClient;

                    var operationEntityState = TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(clientOperationGuid);

                    switch (operationEntityState)
                    {
                        case TimeViewEntityState.DoesNotExist:
                        case TimeViewEntityState.HasNoTimeRegistrations:
                            break;

                        case TimeViewEntityState.HasUnclosedTimeRegistrations:
                            if (activeOperation && timeTrackedOperation)
                            {
                                checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Delete_Entity_With_Time_Registrations_Operation,
                                                               clientOperation.OperationType.Name, OperationHelper.GetOperationPeriod(clientOperation));
                                result = false;
                            }
                            break;

                        case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Delete_Entity_With_Time_Registrations_Operation,
                                                               clientOperation.OperationType.Name, OperationHelper.GetOperationPeriod(clientOperation));
                            result = false;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Thin wrapper with no liveness probe. The status is passed as an int, and
        /// deleteOperationWithoutTimes defaults to true.
        /// </summary>
        public BureauIntegrationResultEnum SetClientOperationStatus(string operationGuid, int tvTaskStatus, bool deleteOperationWithoutTimes = true)
        {
            try
            {
                return TimeViewClientOperationIntegrationFacade.SetClientOperationStatus(operationGuid, tvTaskStatus, deleteOperationWithoutTimes);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Thin wrapper with no liveness probe. The facade's code is returned unchanged.
        /// </summary>
        public BureauIntegrationResultEnum ActivateClientOperation(string operationGuid)
        {
            try
            {
                return TimeViewClientOperationIntegrationFacade.ActivateClientOperation(operationGuid);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Forwards the rename after the liveness probe. The initial Ok is always overwritten by
        /// the facade's code.
        /// </summary>
        public BureauIntegrationResultEnum RenameOperation(string operationGuidIdentifier, string newName)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                result = TimeViewClientOperationIntegrationFacade.RenameOperation(operationGuidIdentifier, newName);
               
                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Removal becomes a stop of the remote task, and only when it has no registrations. Any
        /// registrations give Error, and a missing task gives Ok. The cache is refreshed only after
        /// a stop, and only when requested.
        /// </summary>
        public BureauIntegrationResultEnum DeleteClientOperation(string clientOperationGuid, bool refreshInTimeView)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                var clientOperationEntityState = TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(clientOperationGuid);

                switch (clientOperationEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                        result = TimeViewClientOperationIntegrationFacade.SetClientOperationStatus(
                            clientOperationGuid, (int)TaskStatus.Stopped);
                        if (refreshInTimeView)
                        {
                            RefreshTimeRegistrationCacheTask.Do();
                        }
                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = BureauIntegrationResultEnum.Error;
                        break;

                    case TimeViewEntityState.DoesNotExist:
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Reads the service client's State first and logs but swallows any failure, including the
        /// one raised when no proxy has been set yet. It then asks the admin facade, whose getter
        /// also runs CheckState. Only the facade's answer decides the result.
        /// </summary>
        private bool IsTimeViewAlive()
        {
            try
            {
                // Wake up the connection.
                var test = timeViewIntegrationProxy.ServiceClient.State;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + e.Message);
                Log.Debug("ERROR: StackTrace : " + e.StackTrace);
            }

            return TimeViewAdminIntegrationFacade.IsTimeViewAlive();
        }

        /// <summary>
        /// Any state other than DoesNotExist counts as existing. An exception counts as not
        /// existing.
        /// </summary>
        public bool OperationExistsInTimeView(string clientOperationGuid)
        {
            try
            {
                var operationState = TimeViewClientOperationIntegrationFacade.GetClientOperationEntityState(clientOperationGuid);
                if (operationState == TimeViewEntityState.DoesNotExist)
                {
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return false;
            }
        }

        /// <summary>
        /// Direct pass-throughs with no liveness probe or catch, so exceptions reach the caller.
        /// </summary>
        public BureauIntegrationResultEnum GetAllInternalOperations(string clientGuid, bool includeDeleted, out List<SlimInternalTimeViewOperation> slimInternalTimeViewOperation)
        {
            return TimeViewClientOperationIntegrationFacade.GetAllInternalOperations(clientGuid, includeDeleted, out slimInternalTimeViewOperation);
        }

        public BureauIntegrationResultEnum GetClientOperationTimes(string clientGuid, DateTime? startDate, DateTime? endDate, out List<OperationTimesInfo> operationTimes)
        {
            return TimeViewClientOperationIntegrationFacade.GetClientOperationTimes(clientGuid, startDate, endDate, out operationTimes);
        }

        public BureauIntegrationResultEnum GetAllClientOperationsWithTimes(string clientGuid, DateTime startDate, DateTime endDate, out List<OperationTimesInfo> operationTimes)
        {
            return TimeViewClientOperationIntegrationFacade.GetAllClientOperationsWithTimes(clientGuid, startDate, endDate, out operationTimes);
        }

        /// <summary>
        /// Follows the same add path as a new operation in CreateOrUpdateClientOperation, but
        /// without the template, sync-validity, limit and deleted-task checks and without a catch.
        /// </summary>
        public BureauIntegrationResultEnum AddClientOperation(Operation operation)
        {
            TimeViewClientOperationIntegrationFacade.PrepareOperation(operation);

            var prevOperationGuid = GetPreviousOperationGuid(operation);

            return TimeViewClientOperationIntegrationFacade.AddClientOperation(operation, prevOperationGuid, true);
        }

        /// <summary>
        /// Uses the static LoggedInUserGuid as the creating user, so InitSave must have matched an
        /// administrator. The int arguments are cast to the proxy's enums without range checks, and
        /// C# accepts any int in such a cast.
        /// </summary>
        public BureauIntegrationResultEnum AddClientOperationWithCheck(Guid clientGuid, Guid operationTypeGuid, string description, DateTime? fiscalYearStartDate,
                        DateTime? fiscalYearEndDate, DateTime? earningYearStartDate, DateTime? earningYearEndDate, int calendarYear, out Guid operationGuid, int taskStatusEnum, int specialTypeDesignatorEnum)
        {
            return TimeViewClientOperationIntegrationFacade.AddClientOperationWithCheck(clientGuid, operationTypeGuid, new Guid(LoggedInUserGuid), description, fiscalYearStartDate,
                                                                            fiscalYearEndDate, earningYearStartDate, earningYearEndDate, calendarYear, out operationGuid, (PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus)taskStatusEnum, (PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator)specialTypeDesignatorEnum);
        }

        /// <summary>
        /// Forwards the new start and end dates after the liveness probe. The initial Ok is always
        /// replaced by the facade's code.
        /// </summary>
        public BureauIntegrationResultEnum UpdateTvTaskDates(string operationGuid, DateTime newStartDate, DateTime newEndDate)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                result = TimeViewClientOperationIntegrationFacade.UpdateOperationDates(operationGuid, newStartDate, newEndDate);

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Asks the local data facade for the top operation of the previous fiscal year with the
        /// same operation type, then fetches its remote task. The task id is used only when the
        /// task exists and is not deleted. Otherwise the result is null and the new task gets no
        /// predecessor.
        /// </summary>
        private Guid? GetPreviousOperationGuid(Operation operation)
        {
            var operationDataFacade = container.Resolve<IOperationDataFacade>();

            var prevOperation = operationDataFacade.GetPreviousFiscalYearTopOperation(
            operation.FiscalYear,
             operation.OperationTypeFk);

            Guid? prevOperationGuid = null;

            if (prevOperation != null)
            {
                TimeViewTask prevTimeViewTask;
                // Goes through the public TimeViewIntegrationProxy property, which looks up the
                // proxy for the current user name again.
                TimeViewIntegrationProxy.ServiceClient.GetTask(
                    new Guid(prevOperation.GuidIdentifier), out prevTimeViewTask);

                if (prevTimeViewTask != null && !prevTimeViewTask.IsDeleted)
                {
                    prevOperationGuid = prevTimeViewTask.TaskId;
                }
            }

            return prevOperationGuid;
        }
        #endregion

        #region IOperationTypeIntegrationService

        /// <summary>
        /// Untracked and inactive passes, and tracked and inactive is refused with the type's name.
        /// For the rest, untracking with unclosed registrations is refused, and untracking with
        /// only closed registrations passes with a warning. A type with no registrations or missing
        /// remotely passes silently.
        /// </summary>
        public bool CanChangeTimeTrackedForOperationType(OperationType operationType, out string checkingResult)
        {
            checkingResult = string.Empty;
            var result = true;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                var operationTypeTimeTracked = operationType.IsTimeTracked;
                var operationTypeActive = operationType.IsActive;

                if (!operationTypeTimeTracked && !operationTypeActive)
                {
                    return true;
                }

                if (operationTypeTimeTracked && !operationTypeActive)
                {
                    checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_With_Inactive_TimeTracked_OperationType,
                            operationType.Name);
                    return false;
                }

                var operationTypeEntityState = TimeViewOperationTypeIntegrationFacade.GetOperationTypeEntityState(operationType.GuidIdentifier);

                switch (operationTypeEntityState)
                {
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (!operationTypeTimeTracked)
                        {
                            result = false;
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Unset_Entity_From_Being_TimeTracked_Or_Inactivate_With_Unclosed_Time_Registrations_OperationType, operationType.Name);
                        }
                        break;

                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        if (!operationTypeTimeTracked)
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Warning_Entity_Will_Be_Inactivated_OperationType, operationType.Name);
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// A null saved type is refused, and a type that is not and was not tracked passes without
        /// contacting the remote side, so the liveness probe comes after those checks. A tracked
        /// type must be singular, active and periodic. The remote state can then add warnings or
        /// refusals.
        /// </summary>
        public bool CanCreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType, out string checkingResult)
        {
            var result = true;

            checkingResult = string.Empty;

            try
            {
                if (savedOperationType == null)
                {
                    return false;
                }

                if (!savedOperationType.IsTimeTracked && (initialOperationType == null || !initialOperationType.IsTimeTracked))
                {
                    return true;
                }

                var operationTypeTimeTracked = savedOperationType.IsTimeTracked;
                var operationTypeActive = savedOperationType.IsActive;

                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }

                if (operationTypeTimeTracked)
                {
                    var messageBuilder = new StringBuilder(ResourcesTimeViewIntegration.OperationType_As_TimeTracked_Must);
                    var singular = savedOperationType.IsSingular;
                    // The no-period value depends on the thread culture. A type whose
                    // OperationPeriodTypeFk differs from it counts as periodic.
                    var periodTypeNoPeriodEnum = GetPeriodTypeNoPeriodEnum();
                    var periodicOperation = savedOperationType.OperationPeriodTypeFk != (short)periodTypeNoPeriodEnum;

                    // result being false tells the later parts that a comma is needed. For
                    // example, not singular and inactive but periodic gives the base text, the
                    // singular part, ", ", the active part, then ":\n" and the name.
                    if(!singular)
                    {
                        messageBuilder.Append(ResourcesTimeViewIntegration.Have_Checked_Is_Singular);
                        result = false;
                    }
                    if(!operationTypeActive)
                    {
                        if (!result)
                        {
                            messageBuilder.Append(", ");
                        }
                        messageBuilder.Append(ResourcesTimeViewIntegration.To_Be_Active);
                        result = false;
                    }
                   
                    if (!periodicOperation)
                    {
                        if (!result)
                        {
                            messageBuilder.Append(", ");
                        }
                        messageBuilder.Append(ResourcesTimeViewIntegration.To_Be_Periodic);
                        result = false;
                    }

                    if (!result)
                    {
                        messageBuilder.AppendFormat(":\n{0}", savedOperationType.Name);
                        checkingResult = messageBuilder.ToString();
                        return false;
                    }
                }

                // Reached only by untracked types or by tracked types that meet all three
                // requirements.
                var operationTypeEntityState = TimeViewOperationTypeIntegrationFacade.GetOperationTypeEntityState(savedOperationType.GuidIdentifier);

                switch (operationTypeEntityState)
                {
                    // No registrations: untracking passes with a warning, and a tracked type
                    // passes silently.
                    case TimeViewEntityState.HasNoTimeRegistrations:
                        if (!operationTypeTimeTracked)
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Warning_Entity_Will_Be_Unset_As_TimeTracked_OperationType, savedOperationType.Name);
                        }

                        break;
                    // Unclosed registrations refuse untracking or inactivation. An untracked
                    // active type gets the unset text, and an untracked inactive type gets the
                    // combined text. Tracked inactive types never reach this point because
                    // activity is required above.
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (!operationTypeTimeTracked || !operationTypeActive)
                        {
                            result = false;
                        }

                        if (!operationTypeTimeTracked)
                        {
                            if (operationTypeActive)
                            {
                                checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Unset_Entity_OperationType, savedOperationType.Name);
                            }
                        }

                        if (!operationTypeActive && !operationTypeTimeTracked)
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Unset_Entity_From_Being_TimeTracked_Or_Inactivate_With_Unclosed_Time_Registrations_OperationType, savedOperationType.Name);
                        }

                        break;

                    // Only closed registrations never refuse here. Untracking an active type adds
                    // a warning that it will be inactivated.
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        if ((!operationTypeTimeTracked && operationTypeActive) || (operationTypeTimeTracked && !operationTypeActive))
                        {
                            checkingResult = string.Format(ResourcesTimeViewIntegration.Warning_Entity_Will_Be_Inactivated_OperationType, savedOperationType.Name);
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Missing remotely: added only if tracked. No registrations: updated if tracked, otherwise
        /// deleted remotely. Unclosed registrations: updated only if tracked and active, otherwise
        /// Error. Only closed registrations: updated if tracked, otherwise inactivated. The cache
        /// is refreshed after adds, updates and deletes, not after an inactivation or Error, and
        /// there is no refresh flag to turn it off.
        /// </summary>
        public BureauIntegrationResultEnum CreateOrUpdateOperationType(OperationType initialOperationType, OperationType savedOperationType)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }

                var result = BureauIntegrationResultEnum.Ok;

                if (savedOperationType == null)
                {
                    return BureauIntegrationResultEnum.Error;
                }

                if (!savedOperationType.IsTimeTracked && (initialOperationType == null || !initialOperationType.IsTimeTracked))
                {
                    return BureauIntegrationResultEnum.Ok;
                }

                var operationTypeGuid = savedOperationType.GuidIdentifier;
                var operationTypeTimeTracked = savedOperationType.IsTimeTracked;
                var operationTypeActive = savedOperationType.IsActive;

                var operationTypeEntityState = TimeViewOperationTypeIntegrationFacade.GetOperationTypeEntityState(operationTypeGuid);

                bool savedToTimeView = false;

                switch (operationTypeEntityState)
                {
                    case TimeViewEntityState.DoesNotExist:
                        if (operationTypeTimeTracked)
                        {
                            result = TimeViewOperationTypeIntegrationFacade.AddOperationType(operationTypeGuid);
                            savedToTimeView = true;
                        }

                        break;

                    case TimeViewEntityState.HasNoTimeRegistrations:
                        if (operationTypeTimeTracked)
                        {
                            result = TimeViewOperationTypeIntegrationFacade.UpdateOperationType(operationTypeGuid);
                            savedToTimeView = true;
                        }
                        else
                        {
                            result = TimeViewOperationTypeIntegrationFacade.DeleteOperationType(operationTypeGuid);
                            savedToTimeView = true;
                        }

                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (operationTypeTimeTracked && operationTypeActive)
                        {
                            result = TimeViewOperationTypeIntegrationFacade.UpdateOperationType(operationTypeGuid);
                            savedToTimeView = true;
                        }
                        else
                        {
                            result = BureauIntegrationResultEnum.Error;
                        }

                        break;

                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        if (operationTypeTimeTracked)
                        {
                            result = TimeViewOperationTypeIntegrationFacade.UpdateOperationType(operationTypeGuid);
                            savedToTimeView = true;
                        }
                        else
                        {
                            result = TimeViewOperationTypeIntegrationFacade.InactivateOperationType(operationTypeGuid);
                        }

                        break;
                }

                if (savedToTimeView)
                {
                    RefreshTimeRegistrationCacheTask.Do();
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Only closed registrations always refuse. Unclosed ones refuse only while the type is
        /// tracked and active. No registrations or missing remotely passes.
        /// </summary>
        public bool CanDeleteOperationType(OperationType operationType, out string checkingResult)
        {
            checkingResult = string.Empty;
            var result = true;

            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    checkingResult = ResourcesTimeViewIntegration.Error_TimeView_Is_Down;
                    return false;
                }
                var operationTypeTimeTracked = operationType.IsTimeTracked;
                var operationTypeActive = operationType.IsActive;

                var operationTypeEntityState = TimeViewOperationTypeIntegrationFacade.GetOperationTypeEntityState(operationType.GuidIdentifier);

                switch (operationTypeEntityState)
                {
                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                        if (operationTypeTimeTracked)
                        {
                            if (operationTypeActive)
                            {
                                checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Delete_Entity_With_Open_Registrations_OperationType, operationType.Name);
                                result = false;
                            }
                        }
                        break;

                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        checkingResult = string.Format(ResourcesTimeViewIntegration.Error_Not_Allowed_To_Delete_Entity_With_Registrations_OperationType, operationType.Name);
                        result = false;
                        break;
                }
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Deletes remotely only when there are no registrations. Any registrations give Error, and
        /// a missing type gives Ok with nothing sent.
        /// </summary>
        public BureauIntegrationResultEnum DeleteOperationType(string operationTypeGuid)
        {
            try
            {
                if (!IsTimeViewAlive())
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), ResourcesTimeViewIntegration.Error_TimeView_Is_Down);
                    return BureauIntegrationResultEnum.Error;
                }
                var result = BureauIntegrationResultEnum.Ok;

                var operationTypeEntityState = TimeViewOperationTypeIntegrationFacade.GetOperationTypeEntityState(operationTypeGuid);

                switch (operationTypeEntityState)
                {
                    case TimeViewEntityState.HasNoTimeRegistrations:
                        result = TimeViewOperationTypeIntegrationFacade.DeleteOperationType(operationTypeGuid);
                        break;

                    case TimeViewEntityState.HasUnclosedTimeRegistrations:
                    case TimeViewEntityState.HasOnlyClosedTimeRegistrations:
                        result = BureauIntegrationResultEnum.Error;
                        break;

                    case TimeViewEntityState.DoesNotExist:
                        break;
                }

                return result;
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// Reads the GUID from the internal helper class returned by the factory. The result is
        /// always Ok, and a failing resolve is not caught.
        /// </summary>
        public BureauIntegrationResultEnum VacationGuid(out string vacationGuid)
        {
            vacationGuid = container.Resolve<IInternalOperationLocalizationFactory>().GetInternalHelperClass().VacationOperationTypeGuid();
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Same lookup as VacationGuid, for the extra-leave operation type GUID.
        /// </summary>
        public BureauIntegrationResultEnum ExtraLeaveGuid(out string extraLeaveGuid)
        {
            extraLeaveGuid = container.Resolve<IInternalOperationLocalizationFactory>().GetInternalHelperClass().ExtraLeaveOperationTypeGuid();
            return BureauIntegrationResultEnum.Ok;
        }
        #endregion

        /// <summary>
        /// Forwards all arguments unchanged, with no liveness probe. Only exceptions are turned
        /// into Error.
        /// </summary>
        public BureauIntegrationResultEnum AddTimeRegistration(Guid adminGuid, Guid customerGuid, Guid? taskGuid, DateTime? startdate, DateTime? endDate, bool isInvoiced, string comment, double? invoicePrice, bool isBillable)
        {
            try
            {
                return TimeViewTimeRegistrationFacade.AddTimeRegistration(adminGuid, customerGuid, taskGuid, startdate, endDate,
                    isInvoiced, comment, invoicePrice, isBillable);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        #endregion

        #region services

        /// <summary>
        /// Resolved once per instance and reused afterwards.
        /// </summary>
        private IExternalGuidService ExternalGuidService
        {
            get
            {
                return externalGuidService ?? (externalGuidService = container.Resolve<IExternalGuidService>());
            }
        }

        #endregion

        #region integration facades

        /// <summary>
        /// Every read runs CheckState first, then returns the cached facade or resolves one. The
        /// overrides "container" and "timeViewIntegrationProxy" must match the facade's constructor
        /// parameter names for Unity's ParameterOverride to apply, and they bind the facade to the
        /// proxy current at first use.
        /// </summary>
        private ITimeViewAdminIntegrationFacade TimeViewAdminIntegrationFacade
        {
            get
            {
                CheckState();
                return timeViewAdminIntegrationFacade ?? (timeViewAdminIntegrationFacade = container.Resolve<ITimeViewAdminIntegrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same lazy, proxy-bound pattern as TimeViewAdminIntegrationFacade, for operation types.
        /// </summary>
        private ITimeViewOperationTypeIntegrationFacade TimeViewOperationTypeIntegrationFacade
        {
            get
            {
                CheckState();
                return timeViewOperationTypeIntegrationFacade ?? (timeViewOperationTypeIntegrationFacade = container.Resolve<ITimeViewOperationTypeIntegrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same pattern, for client operations. Most operation methods go through it.
        /// </summary>
        private ITimeViewClientOperationIntegrationFacade TimeViewClientOperationIntegrationFacade
        {
            get
            {
                CheckState();
                return timeViewClientOperationIntegrationFacade ?? (timeViewClientOperationIntegrationFacade = container.Resolve<ITimeViewClientOperationIntegrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same pattern, for clients.
        /// </summary>
        private ITimeViewClientIntegrationFacade TimeViewClientIntegrationFacade
        {
            get
            {
                CheckState();
                return timeViewClientIntegrationFacade ?? (timeViewClientIntegrationFacade = container.Resolve<ITimeViewClientIntegrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same pattern, for offices.
        /// </summary>
        private ITimeViewOfficeIntegrationFacade TimeViewOfficeIntegrationFacade
        {
            get
            {
                CheckState();
                return timeViewOfficeIntegrationFacade ?? (timeViewOfficeIntegrationFacade = container.Resolve<ITimeViewOfficeIntegrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same pattern, for server logs and service information.
        /// </summary>
        private ITimeViewGeneralFacade TimeViewGeneralFacade
        {
            get
            {
                CheckState();
                return timeViewGeneralFacade ?? (timeViewGeneralFacade = container.Resolve<ITimeViewGeneralFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Same pattern, for time registrations.
        /// </summary>
        private ITimeViewTimeRegistrationFacade TimeViewTimeRegistrationFacade
        {
            get
            {
                CheckState();
                return timeViewTimeRegistrationFacade ?? (timeViewTimeRegistrationFacade = container.Resolve<ITimeViewTimeRegistrationFacade>(
                    new ParameterOverride("container", container),
                    new ParameterOverride("timeViewIntegrationProxy", TimeViewIntegrationProxy)));
            }
        }

        /// <summary>
        /// Touches the connection at most once per window. When the one-second window has passed it
        /// reads the service client's State, swallows any failure and opens a new window. For
        /// example, facade reads at 0.2 s and 0.7 s touch once (the window runs to 1.2 s), and a
        /// read at 1.3 s touches again.
        /// </summary>
        private void CheckState()
        {
            if (lastClose < DateTime.Now)
            {
                try
                {
                    // Wake up the connection.
                    var test = timeViewIntegrationProxy.ServiceClient.State;
                }
                catch (Exception e)
                {
                    LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                    Log.Debug("ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : " + e.Message);
                    Log.Debug("ERROR: StackTrace : " + e.StackTrace);
                }

                // The window starts after the touch, so a slow touch does not shorten the next
                // gap.
                lastClose = DateTime.Now.AddSeconds(1);
            }
        }

        /// <summary>
        /// Not cached: each read resolves the facade again from the container.
        /// </summary>
        private IAdminDataFacade AdminDataFacade
        {
            get
            {
                return container.Resolve<IAdminDataFacade>();
            }
        }

        #endregion

        #region database facades
        /// <summary>
        /// Resolved once per instance. It is passed to OperationHelper's sync-limit checks.
        /// </summary>
        private ISettingDbFacade SettingDbFacade
        {
            get
            {
                return settingDbFacade ?? (settingDbFacade = container.Resolve<ISettingDbFacade>());
            }
        }

        #endregion

        #region tasks

        /// <summary>
        /// Resolved once per instance. Do() is called after remote writes that should show up in
        /// the registration cache.
        /// </summary>
        private IRefreshTimeRegistrationCacheTask RefreshTimeRegistrationCacheTask
        {
            get
            {
                return refreshTimeRegistrationCacheTask ?? (refreshTimeRegistrationCacheTask = container.Resolve<IRefreshTimeRegistrationCacheTask>());
            }
        }

        #endregion

        /// <summary>
        /// Looks up the current user's proxy. TryGetValue writes the field directly, so a miss
        /// resets it to null before InitProxy replaces it. A null userName makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        private ITimeViewIntegrationProxy GetTimeViewIntegrationProxy()
        {
            var result = timeViewIntegrationProxyDictionary.TryGetValue(userName, out timeViewIntegrationProxy);
            if (result)
            {
                return timeViewIntegrationProxy;
            }

            InitProxy();
            return timeViewIntegrationProxy;
        }

        /// <summary>
        /// Resolves a new proxy, initializes its service client for the user name and registers it.
        /// Add would throw on a duplicate key, but this is only reached after a failed lookup for
        /// that key.
        /// </summary>
        private void InitProxy()
        {
            timeViewIntegrationProxy = container.Resolve<ITimeViewIntegrationProxy>();
            timeViewIntegrationProxy.InitServiceClientForAdmin(userName);
            timeViewIntegrationProxyDictionary.Add(userName, timeViewIntegrationProxy);
        }

        /// <summary>
        /// Checks the cultures in the order Sweden, Denmark, Norway. Any other culture falls back
        /// to the Swedish value.
        /// </summary>
        private OperationPeriodTypeEnum GetPeriodTypeNoPeriodEnum()
        {
            if (ThreadCurrentCulturesHelper.IsSweden)
            {
                return  OperationPeriodTypeEnum.SE_NoPeriod;
            }
            else if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                return OperationPeriodTypeEnum.DK_NoPeriod;
            }
            else if (ThreadCurrentCulturesHelper.IsNorway)
            {
                return OperationPeriodTypeEnum.NO_NoPeriod;
            }
            return OperationPeriodTypeEnum.SE_NoPeriod;
        }

        /// <summary>
        /// Loads the first administrator with a matching Signature in a short-lived context and
        /// maps its Id to the Person GUID. Both static properties are replaced together, and both
        /// become null when no administrator matches.
        /// </summary>
        private void SetUserAndGuid(string username)
        {
            using (var contex = container.Resolve<IBureauDbContext>())
            {
                LoggedInUser = contex.Administrators.FirstOrDefault(x => x.Signature == username);
                LoggedInUserGuid = LoggedInUser == null ? null : ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, LoggedInUser.Id);
            }
        }

        /// <summary>
        /// Builds a separate proxy with its own fixed account and disposes it afterwards. Through
        /// it, the logged-in user is added to the group whose GUID InitializeEdit checks. Returns
        /// Error when no user GUID is known.
        /// </summary>
        private BureauIntegrationResultEnum ElevateUserPrivileges()
        {
            if (LoggedInUserGuid == null)
            {
                return BureauIntegrationResultEnum.Error;
            }
            using (var timeViewIntegrationProxy = container.Resolve<ITimeViewIntegrationProxy>())
            {
                timeViewIntegrationProxy.InitServiceClientForAdmin("<timeview-admin-user>", "<timeview-admin-password>");
                var timeViewAdminIntegrationFacade = container.Resolve<ITimeViewAdminIntegrationFacade>( 
                                                        new ParameterOverride("timeViewIntegrationProxy", timeViewIntegrationProxy));
                var result = timeViewAdminIntegrationFacade.AddAdminToGroup(new Guid(LoggedInUserGuid), new Guid("CC78B56E-C48C-42AA-945E-33563EE9482A"));
                return result;
            }
        }

        /// <summary>
        /// Removes the same group membership through the regular, user-bound admin facade, not
        /// through a separate proxy. Returns Error when no user GUID is known.
        /// </summary>
        private BureauIntegrationResultEnum DiscardUserElevation()
        {
            if (LoggedInUserGuid == null)
            {
                return BureauIntegrationResultEnum.Error;
            }

            var result = TimeViewAdminIntegrationFacade.RemoveAdminFromGroup(new Guid(LoggedInUserGuid), new Guid("CC78B56E-C48C-42AA-945E-33563EE9482A"));
            return result;
        }

        /// <summary>
        /// logs is set to an empty dictionary first. Because the facade writes through the same out
        /// reference, callers still hold that empty dictionary if the facade throws before
        /// assigning.
        /// </summary>
        public BureauIntegrationResultEnum GetServerLogs(out Dictionary<string, List<string>> logs)
        {
            logs = new Dictionary<string, List<string>>();

            try
            {
                return TimeViewGeneralFacade.GetServerLogs(out logs);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                return BureauIntegrationResultEnum.Error;
            }
        }

        /// <summary>
        /// On an exception the out value is set to null and Error is returned.
        /// </summary>
        public BureauIntegrationResultEnum GetTimeViewServicesInfo(out TimeViewServicesInformation timeViewServicesInfo)
        {
            try
            {
                return TimeViewGeneralFacade.GetTimeViewServicesInfo(out timeViewServicesInfo);
            }
            catch (Exception e)
            {
                LogLog.Error(typeof(TimeViewIntegrationService), e.Message);
                timeViewServicesInfo = null;
                return BureauIntegrationResultEnum.Error;
            }
        }


        /// <summary>
        /// Paired with FinalizeEdit around an edit. When the authorization system reports that the
        /// user lacks the fixed group, the user is added to it remotely. Otherwise nothing changes
        /// and Ok is returned.
        /// </summary>
        public BureauIntegrationResultEnum InitializeEdit()
        {
            if (!authorizationSystem.CheckAuthorization("CC78B56E-C48C-42AA-945E-33563EE9482A"))
            {
                return ElevateUserPrivileges();
            }
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Checks authorization again and removes the group membership only when the check still
        /// fails. Whether removal happens therefore depends on what CheckAuthorization reports
        /// after InitializeEdit.
        /// </summary>
        public BureauIntegrationResultEnum FinalizeEdit()
        {
            if (!authorizationSystem.CheckAuthorization("CC78B56E-C48C-42AA-945E-33563EE9482A"))
            {
                return DiscardUserElevation();
            }
            return BureauIntegrationResultEnum.Ok;
        }
    }
}
