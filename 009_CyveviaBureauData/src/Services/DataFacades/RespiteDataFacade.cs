/*
 * Reads and changes respite requests, their client rows, status types and command types. Most
 * calls pass Context to IRespiteDbFacade, and a few query Context directly. ClientDataFacade and
 * BureauInformationDataFacade are created on first read with this facade's Context, so their
 * changes go out with the same Save. The two Slim methods run one projection query each and then
 * build their Slim objects in memory. Nothing here saves.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Microsoft.Practices.Unity;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    /// <summary>
    /// Respite (extended filing time) requests and their clients on the facade's own context, over
    /// RespiteDbFacade; changes are stored by Save.
    /// </summary>
    public class RespiteDataFacade : BaseModuleFacade, IRespiteDataFacade
    {
        private readonly IRespiteDbFacade respiteDbFacade;
        /// <summary>
        /// Null until the ClientDataFacade getter first runs, then kept for the facade's life.
        /// </summary>
        private IClientDataFacade clientDataFacade;
        private IBureauInformationDataFacade bureauInformationDataFacade;

        public RespiteDataFacade(IUnityContainer container, IBureauDbContext context)
            : base(container, context)
        {
            this.respiteDbFacade = container.Resolve<IRespiteDbFacade>();
        }

        /// <summary>Shares this facade's context.</summary>
        public IClientDataFacade ClientDataFacade
        {
            // The ParameterOverride replaces the constructor argument named "context", so the
            // resolved facade works on this Context instead of a new one. The name must match that
            // constructor parameter.
            get { return clientDataFacade ?? (clientDataFacade = container.Resolve<IClientDataFacade>(new ParameterOverride("context", Context))); }
        }

        /// <summary>Shares this facade's context.</summary>
        public IBureauInformationDataFacade BureauInformationDataFacade
        {
            // Same pattern as ClientDataFacade: created once, on this facade's Context.
            get { return bureauInformationDataFacade ?? (bureauInformationDataFacade = container.Resolve<IBureauInformationDataFacade>(new ParameterOverride("context", Context))); }
        }

        public IEnumerable<RespiteStatusType> GetRespiteStatusTypes()
        {
            return Context.RespiteStatusTypes.ToList();
        }

        public IEnumerable<RespiteRequest> GetRespiteRequests()
        {
            return respiteDbFacade.GetRespiteRequests(Context);
        }

        public List<RespiteRequest> GetRespiteRequests(TaxYear taxYear, IEnumerable<int> clientIds)
        {
            return respiteDbFacade.GetRespiteRequests(Context, taxYear, clientIds);
        }

        public RespiteRequest GetRespiteRequestById(int id)
        {
            return respiteDbFacade.GetRespiteRequest(Context, id);
        }

        public RespiteRequest GetRespiteRequestIncludeClientsById(int id)
        {
            return respiteDbFacade.GetRespiteRequestWithClient(Context, id);
        }

        public RespiteStatusType GetRespiteStatusTypeById(int id)
        {
            // Null when no status type has the id.
            return Context.RespiteStatusTypes.SingleOrDefault(x => x.Id == id);
        }

        public void DeleteRespiteRequest(RespiteRequest item)
        {
            respiteDbFacade.RemoveRespiteRequest(Context, item);
        }

        public void DeleteRespiteClient(RespiteClient respiteClient, int taxYearId)
        {
            // Only the client id and tax year go on, wrapped in a one-item list; the request the
            // row belongs to is not passed.
            respiteDbFacade.DeleteRespiteClient(Context, new List<int> { respiteClient.ClientFk }, taxYearId);
        }

        public void DeleteRespiteClients(IEnumerable<RespiteClient> respiteClients, int taxYearId)
        {
            // The ids are copied into a list before the call; an empty input gives an empty list.
            respiteDbFacade.DeleteRespiteClient(Context, respiteClients.Select(x => x.ClientFk).ToList(), taxYearId);
        }

        public void DeleteRespiteClient(List<int> clientIds, int taxYearId)
        {
            respiteDbFacade.DeleteRespiteClient(Context, clientIds, taxYearId);
        }

        public RespiteClient GetRespiteClient(int respiteRequestId, int clientId)
        {
            // Null when the client is not on that request.
            return Context.RespiteClients.FirstOrDefault(x => x.RespiteRequestFk == respiteRequestId && x.ClientFk == clientId);
        }

        public IEnumerable<RespiteClient> GetRespiteClients(int respiteRequestId)
        {
            // The string path in Include must match the navigation property name; the client loads
            // in the same query.
            return Context.RespiteClients.Include("Client").Where(x => x.RespiteRequestFk == respiteRequestId).ToList();
        }

        /// <summary>Requests of the given type made by the office's administrators; a null tax year means every year.</summary>
        public IEnumerable<RespiteRequest> GetRespiteRequests(int? taxYearId, int officeId, RespiteTypeEnum type = RespiteTypeEnum.BureauRespite)
        {
            // The enum is turned into its int id before the query, which compares it with
            // RespiteTypeFk.
            var typeId = (int)type;
            // With taxYearId 5, only TaxYearFk 5 is kept; with null the year test is true for
            // every row. The office test uses the requesting administrator's office, not the
            // client's.
            return Context.RespiteRequests
                .Where(x => x.RespiteTypeFk == typeId
                            && (taxYearId == null || x.TaxYearFk == taxYearId)
                            && x.RespiteRequestByAdmin.OfficeFk == officeId)
                .ToList();
        }

        public RespiteRequest GetRespiteRequest(Person client, TaxYear taxYear, int userId)
        {
            return respiteDbFacade.GetRespiteRequest(Context, client, taxYear, userId);
        }

        public void AddRespiteRequest(RespiteRequest item)
        {
            respiteDbFacade.AddRespiteRequest(Context, item);
        }

        public TaxYear GetCurrentTaxYear()
        {
            return respiteDbFacade.GetCurrentTaxYear(Context);
        }

        public void CreateBureauRespiteRequest(IEnumerable<int> listOfOkClientIds, TaxYear currentTaxYear, int administratorFk, int bureauInformationFk, int respiteNumber, string requestXmlData)
        {
            respiteDbFacade.CreateBureauRespiteRequest(Context, listOfOkClientIds, currentTaxYear, administratorFk, bureauInformationFk, respiteNumber, requestXmlData);
        }

        public IEnumerable<CommandType> GetCommandTypes()
        {
            return Context.CommandTypes.ToList();
        }

        /// <summary>The office's active clients with their respite type and responsible administrator, and the request they stand on for the tax year.</summary>
        public List<SlimRespiteClient> GetSlimRespiteClientList(int officeId, int taxYearId)
        {
            // Only active clients of the office are included. For each one, the subquery takes the
            // first request of the tax year whose rows list the client. With no ordering, a client
            // on two such requests may get either one, and one with no request gets null.
            var clients = Context.Clients
                .Where(x => x.IsActiveClient && x.OfficeFk == officeId)
                .Select(x => new
                {
                    Client = x,
                    AdministratorName = x.Administrator.FirstName + " " + x.Administrator.LastName,
                    RespiteTypeName = x.RespiteType.Name,
                    Request = Context.RespiteClients
                        .Where(r => r.ClientFk == x.Id && r.RespiteRequest.TaxYearFk == taxYearId)
                        .Select(r => r.RespiteRequest)
                        .FirstOrDefault()
                })
                .ToList();
            // A non-null ElectronicInk of any value becomes true. ElectronicTaxReturn is compared
            // with true, so both null and false give false.
            return clients.Select(x => new SlimRespiteClient
            {
                ClientId = x.Client.Id,
                Ssn = x.Client.Ssn,
                ClientNumber = x.Client.ClientNumber,
                AdministratorId = x.Client.AdministratorFk,
                AdministratorName = x.AdministratorName,
                ElectronicInk = x.Client.ElectronicInk != null,
                ElectronicTaxReturn = x.Client.ElectronicTaxReturn == true,
                RespiteTypeFk = x.Client.RespiteTypeFk,
                RespiteTypeName = x.RespiteTypeName,
                FirstName = x.Client.FirstName,
                LastName = x.Client.LastName,
                CompanyName = x.Client.CompanyName,
                PersonTypeFk = x.Client.PersonTypeFk,
                RespiteRequest = x.Request
            }).ToList();
        }

        /// <summary>The responsible administrator of each listed client (the tax year is not needed to find them).</summary>
        public List<SlimIncomeDeclarationAdministrator> GetSlimIncomDeclarationAdministrator(int taxYear, List<int> clientIds)
        {
            // Clients with no administrator are left out, so the result can be shorter than
            // clientIds; taxYear is not read. clientIds.Contains becomes an IN list in SQL.
            return Context.Clients
                .Where(x => clientIds.Contains(x.Id) && x.AdministratorFk != null)
                .Select(x => new
                {
                    ClientId = x.Id,
                    AdminId = x.AdministratorFk.Value,
                    x.Administrator.Signature,
                    x.Administrator.FirstName,
                    x.Administrator.LastName
                })
                .ToList()
                .Select(x => new SlimIncomeDeclarationAdministrator
                {
                    ClientId = x.ClientId,
                    AdminstratorId = x.AdminId,
                    SignatureAdministratorFullName = x.Signature + " " + x.FirstName + " " + x.LastName
                })
                .ToList();
        }
    }
}
