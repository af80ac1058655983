using System.Collections.Generic;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.DbFacades
{
    /// <summary>
    /// Contract for tax filing extension requests and their delivery plans.
    /// </summary>
    public interface IRespiteDbFacade
    {
        void AddRespiteRequest(IBureauDbContext context, RespiteRequest item);

        IEnumerable<RespiteRequest> GetRespiteRequests(IBureauDbContext context);

        List<RespiteRequest> GetRespiteRequests(IBureauDbContext context, TaxYear taxYear, IEnumerable<int> clientIds);

        RespiteRequest GetRespiteRequest(IBureauDbContext context, int id);

        RespiteRequest GetRespiteRequest(IBureauDbContext context, Person client, TaxYear taxYear, int administratorFk);

        RespiteRequest GetRespiteRequestWithClient(IBureauDbContext context, int id);

        /// <summary>
        /// Creates one bureau request covering all the listed client ids under a single respite
        /// number, with the request XML attached.
        /// </summary>
        void CreateBureauRespiteRequest(IBureauDbContext context, IEnumerable<int> listOfOkClientIds, TaxYear taxYear, int administratorFk, int bureauInformationFk, int respiteNumber, string requestXmlData);

        void RemoveRespiteRequest(IBureauDbContext context, RespiteRequest item);

        /// <summary>
        /// Returnerar den näst nyaste (i följd av taxedYear) TaxYear som finns i databasen. Det vill säga år eller det näst yngsta (det som är taxedYear-1), det man precis tar i för att öppna nya året
        /// </summary>
        /// <param name="context">Kontexten som frågan skall göras emot</param>
        /// <returns>fiscalYear-1 i förhållande till det treligaste fiscalyear</returns>
        TaxYear GetCurrentTaxYear(IBureauDbContext context);

        RespiteDeliveryPlan GetRespiteDeliveryPlan(TaxYear taxYear, int officeId);

        void UpdateRespiteDeliveryPlan(RespiteDeliveryPlan respiteDeliveryPlan);

        /// <summary>
        /// Removes the listed clients from the requests of one tax year.
        /// </summary>
        void DeleteRespiteClient(IBureauDbContext context, List<int> clientIds, int taxYearId);

        IEnumerable<int> GetRespiteRequestClientIds(int taxYearId);
    }
}
