/*
 * Reads and writes respite requests, their RespiteClient links to clients, tax years and office
 * delivery plans through the bureau database context. A request is tied to clients through
 * RespiteClient rows, and a client's request for a tax year is found through those rows. Add,
 * Create, Remove and the request-creating GetRespiteRequest only stage changes on the passed
 * context, so the caller must call SaveChanges. DeleteRespiteClient and GetCurrentTaxYear save the
 * passed context themselves. The delivery-plan methods, the rejected-request cleanup,
 * GetRespiteRequestClientIds and the filtered GetRespiteRequests resolve their own context from
 * the container and dispose it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Base.Services.DialogService;
using static Cyvevia.Base.Services.DialogService.DialogProvider.MessageBox;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.ViewsAndEnums.Impl;
using Microsoft.Practices.Unity;
using System.Xml.Serialization;
using Microsoft.SqlServer.Management.Dmf;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Cyvevia.Bureau.Data.Services.DbFacades.Impl
{
    public class RespiteDbFacade : IRespiteDbFacade
    {
        /// <summary>
        /// Resolves fresh contexts and the entity factory on demand.
        /// </summary>
        private readonly IUnityContainer container;

        public RespiteDbFacade(IUnityContainer container)
        {
            this.container = container;
        }

        public void AddRespiteRequest(IBureauDbContext context, RespiteRequest item)
        {
            context.RespiteRequests.Add(item);
        }

        public IEnumerable<RespiteRequest> GetRespiteRequests(IBureauDbContext context)
        {
            return context.RespiteRequests.ToList();
        }

        public List<RespiteRequest> GetRespiteRequests(IBureauDbContext context, TaxYear taxYear, IEnumerable<int> clientIds)
        {
            // The context argument is not used here; the query runs on a container-resolved
            // context that is disposed once the list is built.
            using (var local = container.Resolve<IBureauDbContext>())
            {
                var taxYearId = taxYear.Id;
                var clientIdsSet = new HashSet<int>(clientIds);
                // With no client ids every request of the tax year is returned; otherwise requests
                // are reached through matching RespiteClient rows, with no Distinct, so a request
                // linked to both clients 3 and 7 appears twice for ids {3, 7}.
                if (clientIdsSet.Any())
                {
                    return local.RespiteClients.Where(
                        x => x.RespiteRequest.TaxYearFk == taxYearId && clientIdsSet.Contains(x.ClientFk)).Select(r => r.RespiteRequest).ToList();
                }

                var list = local.RespiteRequests.Where(x => x.TaxYearFk == taxYearId);
                return list.ToList();
            }
        }

        public RespiteRequest GetRespiteRequest(IBureauDbContext context, int id)
        {
            return context.RespiteRequests.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// Each suffix is appended to the four-digit tax year, so 2021 + "-05-02" gives
        /// "2021-05-02", which GetRespiteDeliveryPlan parses into a DateTime.
        /// </summary>
        public static readonly string Date1MonthDay = "-05-02";

        public static readonly string Date2MonthDay = "-05-18";

        public static readonly string Date3MonthDay = "-06-15";

        public RespiteRequest GetRespiteRequest(IBureauDbContext context, Person client, TaxYear taxYear, int administratorFk)
        {
            // SingleOrDefault throws if the client has more than one link for the same tax year;
            // an existing link returns its request untouched.
            var respiteClient = client.ClientOnRespiteRequest.SingleOrDefault(x => x.RespiteRequest.TaxYearFk == taxYear.Id);
            if (respiteClient != null)
                return respiteClient.RespiteRequest;
            // The new request is reachable only through the new RespiteClient added to the
            // client's collection, and nothing here calls SaveChanges.
            var item = context.ObjectContext.CreateObject<RespiteRequest>();
            var pp = context.ObjectContext.CreateObject<RespiteClient>();

            item.RespiteRequestDate = DateTime.Now;
            item.TaxYearFk = taxYear.Id;
            // First throws if the BureauInformation table is empty.
            item.BureauInformationFk = context.BureauInformation.First().Id;
            item.RespiteRequestByAdminFk = administratorFk;
            // Value throws InvalidOperationException when the client has no respite type set.
            item.RespiteTypeFk = client.RespiteTypeFk.Value;

            pp.RespiteRequest = item;
            client.ClientOnRespiteRequest.Add(pp);
            return item;
        }

        /// <summary>
        /// Stages one Client-type request with NoStatus and one RespiteClient per id: duplicate ids
        /// give duplicate links and an empty list gives a request with no clients. Saving is left
        /// to the caller.
        /// </summary>
        public void CreateBureauRespiteRequest(IBureauDbContext context, IEnumerable<int> listOfOkClientIds, TaxYear taxYear, int administratorFk, int bureauInformationFk,
            int respiteNumber, string requestXmlData)
        {
            var entityFactory = container.Resolve<IEntityFactory>();
            var respiteRequest = entityFactory.Create<RespiteRequest>();
            respiteRequest.RespiteRequestDate = DateTime.Now;
            respiteRequest.TaxYearFk = taxYear.Id;
            respiteRequest.BureauInformationFk = bureauInformationFk;
            respiteRequest.RespiteRequestByAdminFk = administratorFk;
            respiteRequest.RespiteRequestStatusFk = (int)RespiteRequestStatusEnum.NoStatus;
            respiteRequest.RespiteTypeFk = (int)RespiteTypeEnum.Client;
            respiteRequest.RespiteNumber = respiteNumber;
            respiteRequest.RequestXmlData = requestXmlData;

            foreach (var okClientId in listOfOkClientIds)
            {
                var rc = entityFactory.Create<RespiteClient>();
                rc.ClientFk = okClientId;
                respiteRequest.Clients.Add(rc);
            }
            context.RespiteRequests.Add(respiteRequest);
        }

        public void DeleteRespiteRequestWithStatusRejectedAndNoClients()
        {
            using (var local = container.Resolve<IBureauDbContext>())
            {
                // The filter removes requests whose status is Rejected and that have no
                // RespiteClient rows.
                var requests = local.RespiteRequests.Where(x =>
                    x.RespiteRequestStatusFk == (int)RespiteRequestStatusEnum.Rejected && x.Clients.Any() == false);
                foreach (var request in requests)
                {
                    local.RespiteRequests.Remove(request);
                }
                // Any runs a fresh database query; the removed rows are still stored until
                // SaveChanges, so it reports whether anything was found to delete.
                if (requests.Any())
                {
                    local.SaveChanges();
                }
            }
        }

        public void DeleteRespiteClient(IBureauDbContext context, List<int> clientIds, int taxYearId)
        {
            // Example: for ids {4, 9}, client 4's link to a rejected request in the year is
            // removed, while client 9's link to an accepted request is kept. SingleOrDefault
            // throws if a client has several non-accepted links in one year.
            foreach (var clientId in clientIds)
            {
                RespiteClient respiteClient = context.RespiteClients.SingleOrDefault(x =>
                    x.ClientFk == clientId && x.RespiteRequest.TaxYearFk == taxYearId &&
                    x.RespiteRequest.RespiteRequestStatusFk != (int)RespiteRequestStatusEnum.Accepted);
                if (respiteClient != null)
                {
                    context.RespiteClients.Remove(respiteClient);
                }
            }
            // Saves once after the loop, even when no link was removed.
            context.SaveChanges();
        }


        public RespiteRequest GetRespiteRequestWithClient(IBureauDbContext context, int id)
        {
            // Eager-loads the Clients collection by its string path so it is filled on the
            // returned request.
            return context.RespiteRequests.Include("Clients").SingleOrDefault(x => x.Id == id);
        }

        public void RemoveRespiteRequest(IBureauDbContext context, RespiteRequest item)
        {
            context.RespiteRequests.Remove(item);
        }

        public IEnumerable<int> GetRespiteRequestClientIds(int taxYearId)
        {
            using (var context = container.Resolve<IBureauDbContext>())
            {
                // ToList runs the query before the using block disposes the context.
                return context.RespiteClients.Where(x => x.RespiteRequest.TaxYearFk == taxYearId).Select(x => x.ClientFk).ToList();
            }
        }

        public TaxYear GetCurrentTaxYear(IBureauDbContext context)
        {
            // The tax year follows the calendar year of the local clock; a missing year is created
            // and saved at once so later lookups find it, and duplicate rows for one year make
            // SingleOrDefault throw.
            var year = DateTime.Now.Year;
            var taxYear = context.TaxYears.SingleOrDefault(x => x.Year == year);
            if (taxYear == null)
            {
                taxYear = container.Resolve<IEntityFactory>().Create<TaxYear>();
                taxYear.Year = year;
                context.TaxYears.Add(taxYear);
                context.SaveChanges();
            }
            return taxYear;
        }


        public RespiteDeliveryPlan GetRespiteDeliveryPlan(TaxYear taxYear, int officeId)
        {
            using (var local = container.Resolve<IBureauDbContext>())
            {
                // A missing plan returns null without any change; a found plan has its three dates
                // forced to the fixed month-days of the tax year on every read.
                var respiteDeliveryPlan = local.RespiteDeliveryPlans.SingleOrDefault(x => x.TaxYearFk == taxYear.Id && x.OfficeFk == officeId);
                if (respiteDeliveryPlan != null)
                {
                    var date1 = Convert.ToDateTime(taxYear.Year + Date1MonthDay); //2020-05-02
                    var date2 = Convert.ToDateTime(taxYear.Year + Date2MonthDay); //2020-05-18
                    var date3 = Convert.ToDateTime(taxYear.Year + Date3MonthDay); //2020-06-15
                    // The flag keeps SaveChanges from running when all three dates already match.
                    bool save = false;

                    if (respiteDeliveryPlan.Date1 == null || respiteDeliveryPlan.Date1 != date1)
                    {
                        respiteDeliveryPlan.Date1 = date1;
                        save = true;
                    }

                    if (respiteDeliveryPlan.Date2 == null || respiteDeliveryPlan.Date2 != date2)
                    {
                        respiteDeliveryPlan.Date2 = date2;
                        save = true;
                    }

                    if (respiteDeliveryPlan.Date3 == null || respiteDeliveryPlan.Date3 != date3)
                    {
                        respiteDeliveryPlan.Date3 = date3;
                        save = true;
                    }
                    if (save)
                    {
                        local.SaveChanges();
                    }
                }

                return respiteDeliveryPlan;
            }
        }

        public void UpdateRespiteDeliveryPlan(RespiteDeliveryPlan respiteDeliveryPlan)
        {
            using (var local = container.Resolve<IBureauDbContext>())
            {
                // The row is looked up by Id in a fresh context and updated field by field; if no
                // row has that Id nothing happens.
                var rdc = local.RespiteDeliveryPlans.SingleOrDefault(x => x.Id == respiteDeliveryPlan.Id);
                if (rdc != null)
                {
                    rdc.Date1 = respiteDeliveryPlan.Date1;
                    rdc.Percentage1 = respiteDeliveryPlan.Percentage1;
                    rdc.Date2 = respiteDeliveryPlan.Date2;
                    rdc.Percentage2 = respiteDeliveryPlan.Percentage2;
                    rdc.Date3 = respiteDeliveryPlan.Date3;
                    rdc.Percentage3 = respiteDeliveryPlan.Percentage3;
                    // The tax year is not copied, so a plan stays with its tax year; dates written
                    // here are reset to the fixed dates on the next GetRespiteDeliveryPlan.
                    rdc.OfficeFk = respiteDeliveryPlan.OfficeFk;
                    local.SaveChanges();

                }
            }
        }
    }
}
