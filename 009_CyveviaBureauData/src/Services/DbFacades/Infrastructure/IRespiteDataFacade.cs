/*
 * Declares data access for respite requests, their clients and status types. It exposes the client
 * and bureau information facades as properties, so callers can reach them through this one object.
 * Requests are read by id, by client and tax year, or in bulk. Clients are removed one at a time,
 * as a collection or by id list, and each removal carries a tax year id.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Metadata;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure
{
    public interface IRespiteDataFacade : IBaseModuleFacade
    {
        IEnumerable<RespiteStatusType> GetRespiteStatusTypes();

        IEnumerable<RespiteRequest> GetRespiteRequests();

        List<RespiteRequest> GetRespiteRequests(TaxYear taxYear, IEnumerable<int> clientIds);

        RespiteRequest GetRespiteRequestById(int id);

        RespiteRequest GetRespiteRequestIncludeClientsById(int id);

        RespiteStatusType GetRespiteStatusTypeById(int id);

        void DeleteRespiteRequest(RespiteRequest item);

        void DeleteRespiteClient(RespiteClient respiteClient, int taxYearId);

        void DeleteRespiteClients(IEnumerable<RespiteClient> respiteClients, int taxYearId);

        RespiteClient GetRespiteClient(int respiteRequestId, int clientId);

        /// <summary>
        /// The BureauRespite default is compiled into each call site, so changing it here reaches
        /// callers only when they are rebuilt; taxYearId may be null.
        /// </summary>
        IEnumerable<RespiteRequest> GetRespiteRequests(
            int? taxYearId, int officeId, RespiteTypeEnum type = RespiteTypeEnum.BureauRespite);

        RespiteRequest GetRespiteRequest(Person client, TaxYear taxYear, int userId);

        void AddRespiteRequest(RespiteRequest item);

        TaxYear GetCurrentTaxYear();

        void CreateBureauRespiteRequest(IEnumerable<int> listOfOkClientIds, TaxYear currentTaxYear, int administratorFk, int bureauInformationFk, int respiteNumber, string requestXmlData);
        IEnumerable<CommandType> GetCommandTypes();
        IClientDataFacade ClientDataFacade { get; }

        IBureauInformationDataFacade BureauInformationDataFacade { get;}

        void DeleteRespiteClient(List<int> clientIds, int taxYearId);

        List<SlimRespiteClient> GetSlimRespiteClientList(int officeId, int taxYearId);

        List<SlimIncomeDeclarationAdministrator> GetSlimIncomDeclarationAdministrator(int taxYear, List<int> clientIds);

        IEnumerable<RespiteClient> GetRespiteClients(int respiteRequestId);
    }
}
