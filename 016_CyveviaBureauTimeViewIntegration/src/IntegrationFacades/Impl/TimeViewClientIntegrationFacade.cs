/*
 * Synchronises bureau clients, held as Person entities, with TimeView customers through the
 * service client of the shared TimeViewIntegrationProxy, and sets the team ACLs on those
 * customers. AddClient given a guid runs PrepareClient to fill guids, contact person and name from
 * the database and external guid mappings. UpdateClientTvWithBureau then copies the person onto a
 * TimeViewCustomer, SaveCustomer stores it and SetAclOnClient attaches the entries built by
 * GetAclItems. Reads run the other way: GetAllClients converts every customer with
 * UpdateClientBureauWithTv, and the name and SSN lookups filter that list. Service outcomes are
 * reduced to Ok or Error by ServiceResultConverter.
 */
#region

using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Helpers;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Converters;
using Cyvevia.Bureau.TimeViewIntegration.Enums;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl;
using Cyvevia.Base.Services;

using Microsoft.Practices.Unity;

using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.TimeViewIntegration.Source;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

#endregion

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public class TimeViewClientIntegrationFacade : TimeViewBaseIntegrationFacade, ITimeViewClientIntegrationFacade
    {
        #region Constants

        /// <summary>
        /// Name of the service error for an unknown customer. ClientExistsInTimeView and
        /// OtherClientExistsInTimeViewByClientNumber hand it, together with false, to
        /// CheckAndLogError when a lookup may legitimately find nothing.
        /// </summary>
        private const string NoCustomerWithSpecifiedIdErrorMessage = "NoCustomerWithSpecifiedId";

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Both dependencies go to the base class, which exposes them as Container and
        /// TimeViewIntegrationProxy. ReAssignAclOnOperations passes the same two instances on to
        /// the operation facade it resolves.
        /// </summary>
        public TimeViewClientIntegrationFacade(IUnityContainer container, ITimeViewIntegrationProxy timeViewIntegrationProxy)
            : base(container, timeViewIntegrationProxy)
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Read straight from the proxy on each access; nothing is cached here.
        /// </summary>
        public string ServerName => TimeViewIntegrationProxy.ServerName;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        ///     Add a new client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client to add
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum AddClient(string clientGuid)
        {
            // The data facade is resolved from the container on each call rather than held in a
            // field.
            var clientDataFacade = Container.Resolve<IClientDataFacade>();

            // The external guid is mapped back to the local Person id. With no mapping, -1 is used
            // as the id, and the method returns Error unless GetClientById yields a client for it.
            int clientId = ExternalGuidService.FindFk(ExternalGuidTypeEnum.Person, clientGuid) ?? -1;
            var client = clientDataFacade.GetClientById(clientId);

            if (client != null)
            {
                // PrepareClient must run before the save. It fills GuidIdentifier, Administrator,
                // Office and the responsible guids, which UpdateClientTvWithBureau and
                // SetAclOnClient check or send.
                PrepareClient(client);
                return AddClient(client, clientGuid);
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Add a new client
        /// </summary>
        /// <param name="client">
        ///     Client to add
        /// </param>
        /// <param name="clientGuid">
        ///     Guid of the client to add
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum AddClient(Person client, string clientGuid)
        {
            // A fresh customer object is built entirely from the bureau client. Properties that
            // UpdateClientTvWithBureau leaves unset when the bureau value is empty (TeamId,
            // CustomerResponsible, DepartmentId) keep the defaults of a new TimeViewCustomer.
            var tvClient = new TimeViewCustomer();
            if (this.UpdateClientTvWithBureau(client, tvClient))
            {
                var operaionResult = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SaveCustomer(tvClient));
                var result = ServiceResultConverter.ToBureauIntegrationResult(operaionResult.Result);
                // The ACL is only applied once the save succeeded, so a failed save returns Error
                // without any ACL call. A failed ACL call after a successful save also returns
                // Error, although the customer now exists in TimeView.
                return result == BureauIntegrationResultEnum.Ok
                           ? this.SetAclOnClient(client)
                           : BureauIntegrationResultEnum.Error;
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Update a client
        /// </summary>
        /// <param name="client">
        ///     Client to update
        /// </param>
        /// <param name="needUpdateAclOnOperations">
        ///     Whether or not to update ACL on existing operations for the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum UpdateClient(Person client, bool needUpdateAclOnOperations = false)
        {
            TimeViewCustomer tvClient;
            // The existing TimeView customer is fetched and the call's result is ignored. If the
            // lookup leaves tvClient null, UpdateClientTvWithBureau returns false and the method
            // returns Error without saving. Fields that the mapping leaves alone when the bureau
            // value is empty keep their current TimeView values.
            this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomer(new Guid(client.GuidIdentifier), out tvClient));

            if (this.UpdateClientTvWithBureau(client, tvClient))
            {
                // do not remove this try...catch!
                try
                {
                    // Reading State inside the try means an exception thrown while accessing the
                    // service client is logged to log4net's internal log and to this facade's Log.
                    // Execution then still continues to SaveCustomer below.
                    var state = this.TimeViewIntegrationProxy.ServiceClient.State;
                }
                catch (Exception e)
                {
                    log4net.Util.LogLog.Error(typeof(TimeViewClientIntegrationFacade), e.Message);
                    this.Log.Debug($"ERROR: timeViewIntegrationProxy.ServiceClient could not be closed : {e.Message}");
                    this.Log.Debug($"ERROR: StackTrace : {e.StackTrace}");
                }

                var operaionResult = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SaveCustomer(tvClient));
                var result = ServiceResultConverter.ToBureauIntegrationResult(operaionResult.Result);
                // needUpdateAclOnOperations is forwarded so that, after the customer ACL is set,
                // the ACLs on all of the client's operations are reassigned too.
                return result == BureauIntegrationResultEnum.Ok ? this.SetAclOnClient(client, needUpdateAclOnOperations) : BureauIntegrationResultEnum.Error;
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Update the manager of a client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client where update manager
        /// </param>
        /// <param name="managerGuid">
        ///     Guid of the new manager
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum UpdateClientManager(string clientGuid, string managerGuid)
        {
            TimeViewCustomer client;
            // new Guid throws FormatException for a null or malformed clientGuid, and nothing here
            // catches it.
            var res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomer(new Guid(clientGuid), out client));

            // Ok needs all three: the fetch succeeded, the customer was found and the save
            // succeeded; every other path falls through to Error.
            if (res.Result == OperationResultEnum.Success)
            {
                if (client != null)
                {
                    // A null or empty managerGuid clears the management responsible instead of
                    // leaving it as it was.
                    if (!string.IsNullOrEmpty(managerGuid))
                    {
                        client.ManagementResponsible = new Guid(managerGuid);
                    }
                    else
                    {
                        client.ManagementResponsible = null;
                    }

                    // Only ManagementResponsible changes; every other customer field is saved back
                    // as fetched. The customer ACL is not touched, so no management ACL entry is
                    // added or removed here.
                    res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SaveCustomer(client));
                    if (res.Result == OperationResultEnum.Success)
                    {
                        return BureauIntegrationResultEnum.Ok;
                    }
                }
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Set ACL on a client
        /// </summary>
        /// <param name="client">
        ///     Client that will get ACL
        /// </param>
        /// <param name="needUpdateAclOnOperations">
        ///     Whether or not to update ACL on existing operations for the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum SetAclOnClient(Person client, bool needUpdateAclOnOperations = false)
        {
            // Office and Administrator are filled by PrepareClient from OfficeFk and
            // AdministratorFk. A client lacking either gets Error before any service call.
            if (client.Office == null || client.Administrator == null)
            {
                return BureauIntegrationResultEnum.Error;
            }

            // The administrator's guid is passed as the client-responsible identity. The manager's
            // guid, null when there is no manager, is passed as the optional management identity.
            var result = this.SetAclOnClient(client.GuidIdentifier,
                                             client.Office.GuidIdentifier,
                                             client.Office.AccessGuidIdentifier,
                                             client.Administrator.GuidIdentifier,
                                             client.Manager?.GuidIdentifier);

            if (result != BureauIntegrationResultEnum.Ok)
            {
                return BureauIntegrationResultEnum.Error;
            }

            // Operations are only revisited when the caller asks for it and the customer ACL
            // succeeded. ReAssignAclOnOperations takes the local client id, not the guid.
            if (needUpdateAclOnOperations && !ReAssignAclOnOperations(client.Id))
            {
                return BureauIntegrationResultEnum.Error;
            }

            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// Rebuilds the customer's ACL from the office access team, the client responsible and the
        /// optional management responsible. The guid checks return Error before any request is
        /// made; an empty mgmtResponsibleGuid only drops that one entry.
        /// </summary>
        private BureauIntegrationResultEnum SetAclOnClient(string clientGuid, string officeGuid, string officeAccessGuid, string clientResponsibleGuid, string mgmtResponsibleGuid)
        {
            if (string.IsNullOrEmpty(clientGuid) || string.IsNullOrEmpty(officeGuid) || string.IsNullOrEmpty(officeAccessGuid))
            {
                return BureauIntegrationResultEnum.Error;
            }

            if (string.IsNullOrEmpty(clientResponsibleGuid))
            {
                return BureauIntegrationResultEnum.Error;
            }

            // ToList runs the GetAclItems iterator at this point, so a malformed guid string
            // throws FormatException here rather than during the service call. With a manager the
            // list holds four entries, without one it holds three.
            var aclToSet = new ACLManagementAclOnEntityDto
            {
                EntityType = EntityEntityTypeEnum.Customer,
                EntityId = new Guid(clientGuid),
                ACLs = GetAclItems(officeAccessGuid, clientResponsibleGuid, mgmtResponsibleGuid).ToList()
            };

            var res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SetAclOnEntity(aclToSet, false, true));
            return ServiceResultConverter.ToBureauIntegrationResult(res.Result);
        }

        /// <summary>
        /// Lazily yields the ACL entries in a fixed order: a fixed team identity, the office access
        /// team, the client responsible and, only when its guid is non-empty, the management
        /// responsible. Every entry uses the Team identity type and grants CanView together with
        /// CanCreateNew.
        /// </summary>
        private IEnumerable<ACLManagementAclDto> GetAclItems(string officeAccessGuid, string clientResponsibleGuid, string mgmtResponsibleGuid)
        {
            //Time registration team
            yield return new ACLManagementAclDto
            {
                IdentityId = new Guid("CC78B56E-C48C-42AA-945E-33563EE9482A"),
                AccessRight = AccessControlEnumsAccessRights.CanView | AccessControlEnumsAccessRights.CanCreateNew,
                IdentityType = AccessControlEnumsACLIdentityType.Team
            };

            //OfficeTeam
            yield return new ACLManagementAclDto
            {
                IdentityId = new Guid(officeAccessGuid),
                AccessRight = AccessControlEnumsAccessRights.CanView | AccessControlEnumsAccessRights.CanCreateNew,
                IdentityType = AccessControlEnumsACLIdentityType.Team
            };

            //Client responsible
            yield return new ACLManagementAclDto
            {
                IdentityId = new Guid(clientResponsibleGuid),
                AccessRight = AccessControlEnumsAccessRights.CanView | AccessControlEnumsAccessRights.CanCreateNew,
                IdentityType = AccessControlEnumsACLIdentityType.Team
            };

            //Management responsible
            if (!string.IsNullOrEmpty(mgmtResponsibleGuid))
            {
                yield return new ACLManagementAclDto
                {
                    IdentityId = new Guid(mgmtResponsibleGuid),
                    AccessRight = AccessControlEnumsAccessRights.CanView | AccessControlEnumsAccessRights.CanCreateNew,
                    IdentityType = AccessControlEnumsACLIdentityType.Team
                };
            }
        }

        /// <summary>
        ///     Get ACL on a client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client
        /// </param>
        /// <param name="acl">
        ///     Out parameter that will be populated with the ACL on the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum GetAclOnClient(string clientGuid, out ACLManagementAclOnEntityDto acl)
        {
            // acl is filled directly through GetAclOnEntity's out parameter; the return value only
            // reports whether that call succeeded.
            var res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetAclOnEntity(
                EntityEntityTypeEnum.Customer,
                new Guid(clientGuid),
                out acl));
            return ServiceResultConverter.ToBureauIntegrationResult(res.Result);
        }

        /// <summary>
        ///     Remove ACL from a client
        /// </summary>
        /// <param name="acl">
        ///     List of ACL describing ACL to remove from the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum RemoveAclFromClient(List<ACLManagementAclDto> acl)
        {
            // Entries are removed one by one by their AclId. The loop stops at the first failure,
            // and removals already made stay applied. An empty list returns Ok without any call.
            foreach (var item in acl)
            {
                var res =
                    this.TimeViewIntegrationProxy.ServiceClient.RemoveAclOnEntity(EntityEntityTypeEnum.Customer, item.AclId);
                var result = ServiceResultConverter.ToBureauIntegrationResult(res.Result);
                if (result != BureauIntegrationResultEnum.Ok)
                {
                    return BureauIntegrationResultEnum.Error;
                }
            }

            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        ///     Reassign ACL on all existing operations for a client
        /// </summary>
        /// <param name="clientId">
        ///     Id of the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        private bool ReAssignAclOnOperations(int clientId)
        {
            // The parameter overrides make the container build the operation facade with this
            // facade's container and the very same proxy instance.
            var clientOpFacade = Container.Resolve<ITimeViewClientOperationIntegrationFacade>(
                new ParameterOverride("container", this.Container),
                new ParameterOverride("timeViewIntegrationProxy", this.TimeViewIntegrationProxy));

            var opDataFacade = Container.Resolve<IOperationDataFacade>();
            // Every operation from GetOperations is filtered on ClientFk. ToList materialises the
            // matches before any service call is made.
            var operationsToUpdate = opDataFacade.GetOperations().Where(o => o.ClientFk == clientId).ToList();

            foreach (var op in operationsToUpdate)
            {
                TimeViewTask tvTask;
                var operationResult =
                    this.TimeViewIntegrationProxy.ServiceClient.GetTask(new Guid(op.GuidIdentifier), out tvTask);
                // Operations whose task cannot be fetched, or comes back null, are skipped and are
                // not counted as failures.
                if (operationResult.Result == OperationResultEnum.Success && tvTask != null)
                {
                    // PrepareOperation runs on each operation before its ACL is set. The first
                    // failing operation ends the loop with false, and ACLs already set on earlier
                    // operations stay.
                    clientOpFacade.PrepareOperation(op);

                    var result = clientOpFacade.SetAclOnClientOperation(op);
                    if (result != BureauIntegrationResultEnum.Ok)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        ///     Activate a client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client to activate
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum ActivateClient(string clientGuid)
        {
            // A null or empty guid returns Error with no service call. A non-empty but malformed
            // guid throws FormatException from new Guid.
            if (!string.IsNullOrEmpty(clientGuid))
            {
                TimeViewCustomer client;
                // The fetch result is not inspected; only a non-null customer leads to the save.
                this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomer(new Guid(clientGuid), out client));

                if (client != null)
                {
                    // Only the state changes. The customer code is left as it is, so a code
                    // suffixed by InactivateClient stays suffixed after reactivation.
                    client.CustomerState = CustomerState.Active;
                    var res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SaveCustomer(client));
                    return ServiceResultConverter.ToBureauIntegrationResult(res.Result);
                }
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Inactivate a client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client to inactivate
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum InactivateClient(string clientGuid)
        {
            if (!string.IsNullOrEmpty(clientGuid))
            {
                TimeViewCustomer client;
                this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomer(new Guid(clientGuid), out client));

                if (client != null)
                {
                    // Removed is the same state that UpdateClientTvWithBureau writes for a client
                    // whose IsActiveClient is false.
                    client.CustomerState = CustomerState.Removed;

                    // Outside Denmark the code is renamed, which frees the original code. Example:
                    // code 1001 becomes 1001 [1], or 1001 [2] if some customer already has 1001
                    // [1]. In Denmark the code is kept unchanged.
                    if (!ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        client.CustomerCode = GetUniqueInactivatedClientNumber(client.CustomerCode);
                    }

                    var res = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.SaveCustomer(client));
                    return ServiceResultConverter.ToBureauIntegrationResult(res.Result);
                }
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Delete a client
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client to delete
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum DeleteClient(string clientGuid)
        {
            return BureauIntegrationResultEnum.Ok;
        }

        /// <summary>
        /// The result is DoesNotExist when no customer has the guid, and in that case the totals
        /// request is never made. Otherwise the base class's GetEntityState derives the state from
        /// the customer's time registration totals.
        /// </summary>
        public TimeViewEntityState GetClientEntityState(string clientGuid)
        {
            TimeViewEntityState entityState;
            if (!this.ClientExistsInTimeView(clientGuid))
            {
                entityState = TimeViewEntityState.DoesNotExist;
            }
            else
            {
                TimeViewTimeForEntity timeRegistration;
                // The result of the totals request is not inspected; whatever is left in
                // timeRegistration goes to GetEntityState.
                this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetTimeRegistrationTotalsForCustomer(new Guid(clientGuid),
                                                                                                                       out timeRegistration));
                entityState = this.GetEntityState(timeRegistration);
            }

            return entityState;
        }

        /// <summary>
        ///     Get all TimeView clients guids from all TimeView Companies
        /// </summary>
        /// <param name="guids">
        ///     List of guids
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum GetAllClientsGuids(out List<string> guids)
        {
            // guids stays null on every Error path, so callers must check the result before using
            // the list.
            List<TimeViewCustomer> clients = null;
            guids = null;

            var serviceResult = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomers(out clients));
            var result = ServiceResultConverter.ToBureauIntegrationResult(serviceResult.Result);

            if (result == BureauIntegrationResultEnum.Ok && clients != null)
            {
                // Format B with ToUpper gives braced, upper-case guid strings, the same form that
                // UpdateClientBureauWithTv writes into GuidIdentifier.
                guids = clients.Select(x => x.Identification.ToString("B").ToUpper()).ToList();

                return BureauIntegrationResultEnum.Ok;
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Get all TimeView clients from all TimeView Companies
        /// </summary>
        /// <param name="clients">
        ///     List of TimeView clients
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public BureauIntegrationResultEnum GetAllClients(out List<Person> clients)
        {
            // clients stays null on Error; on Ok it is a new list, which may be empty.
            List<TimeViewCustomer> tvClients = null;
            clients = null;

            var serviceResult = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomers(out tvClients));
            var result = ServiceResultConverter.ToBureauIntegrationResult(serviceResult.Result);

            if (result == BureauIntegrationResultEnum.Ok && tvClients != null)
            {
                clients = new List<Person>();
                foreach (var tvClient in tvClients)
                {
                    var bureauClient = new Person();
                    // UpdateClientBureauWithTv only returns false for a null customer, so null
                    // entries in the service list are dropped and all others are converted.
                    if (this.UpdateClientBureauWithTv(tvClient, bureauClient))
                    {
                        clients.Add(bureauClient);
                    }
                }

                return BureauIntegrationResultEnum.Ok;
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     The TimeView client whose customer name (the client name PrepareClient sets) is the given name, or null
        /// </summary>
        public Person GetClientByName(string name, out BureauIntegrationResultEnum result)
        {
            // Each lookup goes through GetSingleClient, so every call fetches and converts the
            // whole TimeView customer list.
            return this.GetSingleClient(x => x.ClientName == name, out result);
        }

        /// <summary>
        ///     The TimeView client with the given client name, or null
        /// </summary>
        public Person GetClientByClientName(string clientName, out BureauIntegrationResultEnum result)
        {
            return this.GetSingleClient(x => x.ClientName == clientName, out result);
        }

        /// <summary>
        ///     The TimeView client with the given SSN (CVR), or null
        /// </summary>
        public Person GetClientBySsn(string ssn, out BureauIntegrationResultEnum result)
        {
            // ssn is compared by exact string equality with the CVR that UpdateClientBureauWithTv
            // copied into Ssn.
            return this.GetSingleClient(x => x.Ssn == ssn, out result);
        }

        /// <summary>
        ///     Error when the clients cannot be read or more than one matches; Ok with null when none matches.
        /// </summary>
        private Person GetSingleClient(Func<Person, bool> match, out BureauIntegrationResultEnum result)
        {
            List<Person> clients;
            // When the customer list cannot be read, the error result is passed on and null is
            // returned.
            result = this.GetAllClients(out clients);
            if (result != BureauIntegrationResultEnum.Ok)
            {
                return null;
            }

            // The predicate runs over the whole converted list. When there is one match or none,
            // FirstOrDefault below returns the match or null.
            var found = clients.Where(match).ToList();
            if (found.Count > 1)
            {
                result = BureauIntegrationResultEnum.Error;
                return null;
            }

            return found.FirstOrDefault();
        }

        /// <summary>
        ///     Check if a client exists in TimeView
        /// </summary>
        /// <param name="clientGuid">
        ///     Guid of the client
        /// </param>
        /// <returns>
        ///     True if operation succeed false otherwise
        /// </returns>
        public bool ClientExistsInTimeView(string clientGuid)
        {
            // customer stays null for an empty guid, so the method then returns false without a
            // service call.
            var customer = default(TimeViewCustomer);
            if (!string.IsNullOrEmpty(clientGuid))
            {
                // CheckAndLogError receives the not-found error name and false along with the
                // lookup, and its returned result is ignored. Existence rests only on whether
                // GetCustomer set a non-null customer.
                this.CheckAndLogError(
                    this.TimeViewIntegrationProxy.ServiceClient.GetCustomer(new Guid(clientGuid), out customer),
                    new List<string>
                    {
                        NoCustomerWithSpecifiedIdErrorMessage
                    },
                    false);
            }

            return customer != null;
        }

        /// <summary>
        /// True only when a customer holds exactly this code and its formatted guid differs from
        /// clientGuid, so the client's own record does not count. The comparison is exact string
        /// equality, so clientGuid must be in the form GuidHelper.GetFormattedGuid produces. An
        /// empty clientNumber gives false.
        /// </summary>
        public bool OtherClientExistsInTimeViewByClientNumber(string clientNumber, string clientGuid)
        {
            var customer = default(TimeViewCustomer);
            if (!string.IsNullOrEmpty(clientNumber))
            {
                this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.GetCustomerByCode(clientNumber, out customer),
                                      new List<string>
                                      {
                                          NoCustomerWithSpecifiedIdErrorMessage
                                      },
                                      false);
            }

            return customer != null && GuidHelper.GetFormattedGuid(customer.Identification) != clientGuid;
        }

        public BureauIntegrationResultEnum AnonymizeClient(string clientGuid)
        {
            // Guid.TryParse makes a malformed guid return Error instead of throwing, unlike the
            // methods here that use new Guid.
            if (!string.IsNullOrWhiteSpace(clientGuid) && Guid.TryParse(clientGuid, out var guid))
            {
                var result = this.CheckAndLogError(this.TimeViewIntegrationProxy.ServiceClient.AnonymizeCustomer(guid, string.Empty));
                return ServiceResultConverter.ToBureauIntegrationResult(result.Result);
            }

            return BureauIntegrationResultEnum.Error;
        }

        /// <summary>
        ///     Customer number must be unique since it is used to find BKS-clients in TimeView.
        ///     Append a sequence number in brackets to the customer number to make it unique.
        /// </summary>
        /// <param name="clientNumber">
        ///     The existing client number (which will be appended with a sequence number)
        /// </param>
        /// <returns>
        ///     The modified client number
        /// </returns>
        private string GetUniqueInactivatedClientNumber(string clientNumber)
        {
            // The counter starts at 1, so the returned code always carries a bracketed suffix,
            // even when the bare code is free.
            var result = clientNumber;
            var num = 0;

            // Null is passed as the guid, so a customer holding the candidate code counts as a
            // clash unless GuidHelper formats its guid as null. Each clash makes the loop try the
            // next number, with one service lookup per attempt.
            do
            {
                num++;
                result = $"{clientNumber} [{num}]";
            }
            while (this.OtherClientExistsInTimeViewByClientNumber(result, null));

            return result;
        }

        #endregion

        #region Nethods

        /// <summary>
        /// Copies a TimeView customer into a bureau person, the reverse of
        /// UpdateClientTvWithBureau. It adds one visiting address and at most one fiscal year to
        /// the person's existing collections rather than replacing them. Returns false only when
        /// either argument is null.
        /// </summary>
        private bool UpdateClientBureauWithTv(TimeViewCustomer tvClient, Person bureauClient)
        {
            if (bureauClient == null || tvClient == null)
            {
                return false;
            }

            // AddressCoName maps to Address1 and AddressStreet to Address2. This mirrors
            // UpdateClientTvWithBureau, so a round trip keeps each field in its place.
            var address = new Address
            {
                City = tvClient.AddressCity,
                Address1 = tvClient.AddressCoName,
                Country = tvClient.AddressCountry,
                Address2 = tvClient.AddressStreet,
                PostalCode = tvClient.AddressZipCode,
                AddressTypeFk = (int)AddressTypeEnum.VisitingAdress
            };

            bureauClient.Addresses.Add(address);

            bureauClient.Ssn = tvClient.CVR;
            bureauClient.ClientNumber = tvClient.CustomerCode;
            bureauClient.ClientName = tvClient.CustomerName;
            // Any state other than Active, Removed included, makes the person an inactive client.
            bureauClient.IsActiveClient = tvClient.CustomerState == CustomerState.Active;

            // EmailAddress is read back here although UpdateClientTvWithBureau writes it as null.
            bureauClient.Email = tvClient.EmailAddress;
            bureauClient.EmailInvoice = tvClient.InvoiceEmail;

            if (tvClient.FiscalYearEnd != null)
            {
                bureauClient.FiscalYears.Add(new FiscalYear { EndDate = tvClient.FiscalYearEnd.Value });
            }

            // Guids are written as braced, upper-case strings, the form GetAllClientsGuids also
            // produces.
            bureauClient.GuidIdentifier = tvClient.Identification.ToString("B").ToUpper();

            bureauClient.Phone3 = tvClient.MobilePhone;
            bureauClient.Phone2 = tvClient.OtherPhone;
            bureauClient.Phone1 = tvClient.Phone;

            bureauClient.Url = tvClient.WebPage;

            bureauClient.ContactPersonFirstName = tvClient.PrimaryContactFirstname;
            bureauClient.ContactPersonLastName = tvClient.PrimaryContactLastname;

            // Nullable guids are only copied when present; a missing value leaves whatever the
            // person already held.
            if (tvClient.CustomerResponsible != null)
            {
                bureauClient.ClientResponsibleGuidIdentifier =
                    tvClient.CustomerResponsible.Value.ToString("B").ToUpper();
            }

            if (tvClient.ManagementResponsible != null)
            {
                bureauClient.ManagementResponsibleGuidIdentifier =
                    tvClient.ManagementResponsible.Value.ToString("B").ToUpper();
            }

            if (tvClient.DepartmentId != null)
            {
                bureauClient.OfficeGuidIdentifier = tvClient.DepartmentId.Value.ToString("B").ToUpper();
            }

            return true;
        }

        /// <summary>
        /// Copies a bureau person onto a TimeView customer for saving. Returns false, leaving
        /// tvClient unchanged, when either argument is null or the person has no GuidIdentifier;
        /// otherwise it returns true. A malformed guid string throws FormatException.
        /// </summary>
        private bool UpdateClientTvWithBureau(Person bureauClient, TimeViewCustomer tvClient)
        {
            if (bureauClient == null || tvClient == null)
            {
                return false;
            }

            if (string.IsNullOrEmpty(bureauClient.GuidIdentifier))
            {
                return false;
            }

            // Only the first visiting address is used and other address types are ignored. With no
            // visiting address, every address field is written as an empty string.
            var mainAddress = bureauClient.Addresses.FirstOrDefault(x => x.AddressTypeFk == (int)AddressTypeEnum.VisitingAdress);
            var bureauGuid = new Guid(bureauClient.GuidIdentifier);
            // Of several fiscal years, the one with the latest EndDate supplies the end date sent
            // to TimeView.
            var latestFiscalYear = bureauClient.FiscalYears.OrderByDescending(x => x.EndDate).FirstOrDefault();

            tvClient.CVR = bureauClient.Ssn;
            tvClient.AddressCity = mainAddress != null ? mainAddress.City : string.Empty;
            tvClient.AddressCoName = mainAddress != null ? mainAddress.Address1 : string.Empty;
            tvClient.AddressCountry = mainAddress != null ? mainAddress.Country : string.Empty;
            tvClient.AddressStreet = mainAddress != null ? mainAddress.Address2 : string.Empty;
            tvClient.AddressZipCode = mainAddress != null ? mainAddress.PostalCode : string.Empty;
            tvClient.CustomerCode = bureauClient.ClientNumber;
            tvClient.CustomerName = bureauClient.ClientName;
            // An inactive bureau client is written as Removed, the same state InactivateClient
            // sets.
            tvClient.CustomerState = bureauClient.IsActiveClient ? CustomerState.Active : CustomerState.Removed;

            // The customer e-mail is always cleared, and only the invoice e-mail is sent. That
            // value is trimmed, and a null or whitespace value becomes an empty string.
            tvClient.EmailAddress = null;
            tvClient.InvoiceEmail = !string.IsNullOrWhiteSpace(bureauClient.EmailInvoice) ? bureauClient.EmailInvoice.Trim() : string.Empty;

            // With no fiscal years this writes default(DateTime), the minimum date, rather than
            // null.
            tvClient.FiscalYearEnd = latestFiscalYear?.EndDate ?? default(DateTime);
            tvClient.Identification = bureauGuid;
            tvClient.MailDomain = string.Empty;
            tvClient.MobilePhone = bureauClient.Phone3;
            tvClient.OtherPhone = bureauClient.Phone2;
            tvClient.Phone = bureauClient.Phone1;
            tvClient.WebPage = bureauClient.Url;
            tvClient.PrimaryContactFirstname = bureauClient.ContactPersonFirstName;
            tvClient.PrimaryContactLastname = bureauClient.ContactPersonLastName;
            // TeamId and CustomerResponsible both take the client-responsible guid, only when one
            // is present. Otherwise both keep their current values, which for UpdateClient are the
            // fetched ones.
            if (!string.IsNullOrEmpty(bureauClient.ClientResponsibleGuidIdentifier))
            {
                tvClient.TeamId = tvClient.CustomerResponsible = new Guid(bureauClient.ClientResponsibleGuidIdentifier);
            }

            // Unlike the responsible and the department, a missing management responsible clears
            // the TimeView value.
            if (!string.IsNullOrEmpty(bureauClient.ManagementResponsibleGuidIdentifier))
            {
                tvClient.ManagementResponsible = new Guid(bureauClient.ManagementResponsibleGuidIdentifier);
            }
            else
            {
                tvClient.ManagementResponsible = null;
            }

            // A missing office guid leaves DepartmentId as it was.
            if (!string.IsNullOrEmpty(bureauClient.OfficeGuidIdentifier))
            {
                tvClient.DepartmentId = new Guid(bureauClient.OfficeGuidIdentifier);
            }

            return true;
        }

        /// <summary>
        /// Fills a person loaded from the database with the derived data the TimeView calls need.
        /// That covers the contact person from the invoice reference, the culture's display name as
        /// ClientName, and the external guids of the person, administrator, manager and office.
        /// Null navigation properties get stub objects holding only the Id, so SetAclOnClient's
        /// Office and Administrator checks pass and the guids have somewhere to go.
        /// </summary>
        public void PrepareClient(Person savedClient)
        {
            // Runs first and overwrites ContactPersonFirstName and ContactPersonLastName, which
            // UpdateClientTvWithBureau then sends as the primary contact.
            this.SetInvoiceReference(savedClient);

            // ClientName is replaced by the computed display name, so a stored ClientName never
            // reaches TimeView as CustomerName through this path.
            savedClient.ClientName = this.GetPersonName(savedClient);

            var clientGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, savedClient.Id);
            savedClient.GuidIdentifier = clientGuid;

            if (savedClient.AdministratorFk != null)
            {
                // The administrator and manager are persons, so their guids are looked up with the
                // Person guid type as well.
                var administratorGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, (int)savedClient.AdministratorFk);
                savedClient.Administrator = savedClient.Administrator ?? new Person { Id = (int)savedClient.AdministratorFk };
                savedClient.Administrator.GuidIdentifier = administratorGuid;

                // The administrator guid also becomes the client responsible, which feeds
                // CustomerResponsible, TeamId and the client-responsible ACL entry.
                savedClient.ClientResponsibleGuidIdentifier = administratorGuid;
            }

            if (savedClient.ManagerFk != null)
            {
                var managerGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Person, (int)savedClient.ManagerFk);
                savedClient.Manager = savedClient.Manager ?? new Person { Id = (int)savedClient.ManagerFk };
                savedClient.Manager.GuidIdentifier = managerGuid;

                // The manager guid feeds both ManagementResponsible and the optional management
                // ACL entry.
                savedClient.ManagementResponsibleGuidIdentifier = managerGuid;
            }

            if (savedClient.OfficeFk != null)
            {
                var officeGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.Office, (int)savedClient.OfficeFk);
                savedClient.Office = savedClient.Office ?? new Office { Id = (int)savedClient.OfficeFk };
                savedClient.Office.GuidIdentifier = officeGuid;
                // The office guid is stored both on the Office object and on the person, where
                // UpdateClientTvWithBureau reads it for DepartmentId.
                savedClient.OfficeGuidIdentifier = officeGuid;

                // The office's access team guid comes from the OfficeAccessGroup mapping keyed by office
                // id, separate from the office's own guid.
                var accessGuid = ExternalGuidService.FindGuid(ExternalGuidTypeEnum.OfficeAccessGroup, (int)savedClient.OfficeFk);
                savedClient.Office.AccessGuidIdentifier = accessGuid;
            }
        }

        /// <summary>
        /// Picks the country-specific invoice-reference relation; any culture other than Sweden, Norway or
        /// Denmark throws, and the context is disposed in either case.
        /// </summary>
        private ClientOfficial GetClientOfficial(int clientId)
        {
            var dataContext = Container.Resolve<Data.Contexts.IBureauDbContext>();
            try
            {
                // Each branch matches OfficialParentFk against the client id plus the culture's
                // invoice-reference type. Only the first match is returned, or null when there is
                // none.
                if (ThreadCurrentCulturesHelper.IsSweden)
                {
                    return dataContext.ClientOfficials.FirstOrDefault(x => x.OfficialParentFk == clientId && x.OfficialTypeFk == (int)OfficialTypeEnum.SE_Fakturareferens);
                }

                if (ThreadCurrentCulturesHelper.IsNorway)
                {
                    return dataContext.ClientOfficials.FirstOrDefault(x => x.OfficialParentFk == clientId && x.OfficialTypeFk == (int)OfficialTypeEnum.NO_Fakturareferanse);
                }

                if (ThreadCurrentCulturesHelper.IsDenmark)
                {
                    return dataContext.ClientOfficials.FirstOrDefault(x => x.OfficialParentFk == clientId && x.OfficialTypeFk == (int)OfficialTypeEnum.DK_Fakturareference);
                }

                throw new NotImplementedException("SetInvoiceReference CultureName = " + ThreadCurrentCulturesHelper.CultureName);
            }
            finally
            {
                dataContext?.Dispose();
            }
        }

        /// <summary>
        /// The invoice-reference lookup and the person lookup use two separately resolved contexts,
        /// each disposed before the next step.
        /// </summary>
        private void SetInvoiceReference(Person bureauClient)
        {
            var contactPersonFirstName = string.Empty;
            var contactPersonLastName = string.Empty;

            // The contact person is always overwritten: with the invoice reference's name when there is one,
            // otherwise with empty strings.
            var clientOfficial = GetClientOfficial(bureauClient.Id);
            if (clientOfficial != null)
            {
                // GetClientOfficial's context is already disposed by now, so a new one is resolved
                // to read the official person.
                var dataContext = Container.Resolve<Data.Contexts.IBureauDbContext>();
                try
                {
                    var official = dataContext.People.FirstOrDefault(x => x.Id == clientOfficial.OfficialFk);
                    // When the official points at no person, the contact stays empty, just as with
                    // no invoice reference.
                    if (official != null)
                    {
                        // An invoice reference with no first or last name is a company, so its company name
                        // goes into the last-name field.
                        if (string.IsNullOrEmpty(official.FirstName) && string.IsNullOrEmpty(official.LastName))
                        {
                            // Example: empty FirstName and LastName with CompanyName set give an
                            // empty first name and the company name as last name. A person with
                            // only a first name keeps that first name and an empty last name.
                            contactPersonLastName = official.CompanyName;
                        }
                        else
                        {
                            contactPersonFirstName = official.FirstName;
                            contactPersonLastName = official.LastName;
                        }
                    }
                }
                finally
                {
                    dataContext?.Dispose();
                }
            }

            bureauClient.ContactPersonFirstName = contactPersonFirstName;
            bureauClient.ContactPersonLastName = contactPersonLastName;
        }

        private string GetPersonName(Person person)
        {
            // The private person type depends on the culture, the Swedish one being the default
            // when neither Norway nor Denmark applies.
            var privatePersonType = PersonTypeEnum.SE_PrivatePerson;

            // Denmark is checked after Norway, so it takes precedence if both flags report true.
            if (ThreadCurrentCulturesHelper.IsNorway)
            {
                privatePersonType = PersonTypeEnum.NO_PrivatePerson;
            }

            if (ThreadCurrentCulturesHelper.IsDenmark)
            {
                privatePersonType = PersonTypeEnum.DK_Privatperson;
            }

            // Persons not of the culture's private person type are named with the company helper,
            // private persons with the private one.
            if (person.PersonTypeFk != (int)privatePersonType)
            {
                return PersonNameHelper.GetCompanyPersonNameForExternsion(person);
            }

            return PersonNameHelper.GetPrivatePersonNameForExtension(person);
        }

        #endregion
    }
}
