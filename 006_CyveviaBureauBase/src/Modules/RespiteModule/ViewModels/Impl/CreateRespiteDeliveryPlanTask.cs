/*
 * Builds and saves a respite delivery plan for a tax year and office, with three target dates and
 * a count for each. Do resolves a new plan entity from the configurator, fills it through
 * SetDeliveryPlanCountsForDates, adds it to the caller's context and saves at once. The caller
 * owns that context and its lifetime. The two static helpers also work on their own, setting the
 * dates on any plan with given counts or with zeros.
 */
using System;
using System.Linq;
using System.Data.Entity;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;


namespace Cyvevia.Bureau.Base.Modules.RespiteModule.ViewModels.Impl
{
    public class CreateRespiteDeliveryPlanTask: ICreateRespiteDeliveryPlanTask
    {
        private readonly ISetupConfigurator configurator = null;
        public CreateRespiteDeliveryPlanTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public RespiteDeliveryPlan Do(IBureauDbContext dbContext, TaxYear taxYear,int officeId,  int respiteCountDate1,  int respiteCountDate2,  int respiteCountDate3)
        {
            RespiteDeliveryPlan currentTaxYearDeliveryPlan = configurator.Resolve<RespiteDeliveryPlan>();
            // Only the foreign key is set here, not the TaxYear navigation property, which is why
            // the plan may be read back after saving.
            currentTaxYearDeliveryPlan.TaxYearFk = taxYear.Id;

            SetDeliveryPlanCountsForDates(taxYear, currentTaxYearDeliveryPlan, respiteCountDate1, respiteCountDate2, respiteCountDate3);

            currentTaxYearDeliveryPlan.OfficeFk = officeId;
            
            dbContext.RespiteDeliveryPlans.Add(currentTaxYearDeliveryPlan);
            // The plan is saved before the reload below so that the query can find it by its Id.
            dbContext.SaveChanges();

            // If the save left TaxYear unset, the plan is read again with TaxYear loaded.
            // FirstOrDefault returns null when no row matches that Id.
            if (currentTaxYearDeliveryPlan.TaxYear == null)
                currentTaxYearDeliveryPlan = dbContext.RespiteDeliveryPlans.Include(i => i.TaxYear).FirstOrDefault(x => x.Id == currentTaxYearDeliveryPlan.Id);

            return currentTaxYearDeliveryPlan;            
        }

        /// <summary>
        /// Set values on a delivery plan for percentages and dates
        /// </summary>
        /// <param name="taxYear">The year it belongs to</param>
        /// <param name="currentTaxYearDeliveryPlan">The delivery plan to update</param>
        /// <param name="countDate1">Completion target for date 1</param>
        /// <param name="countDate2">Completion target for date 2</param>
        /// <param name="countDate3">Completion target for date 3</param>
        public static void SetDeliveryPlanCountsForDates(TaxYear taxYear, RespiteDeliveryPlan currentTaxYearDeliveryPlan, int countDate1, int countDate2, int countDate3)
        {
            // Each date joins the tax year to a month-day suffix from RespiteDbFacade and parses
            // the text with the current culture. For example, a Year of 2015 becomes the text 2015
            // followed by the suffix. Convert.ToDateTime throws FormatException if the joined text
            // is not a valid date.
            currentTaxYearDeliveryPlan.Date1 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date1MonthDay);
            // The counts are stored unchanged in the Percentage fields, with no range check.
            currentTaxYearDeliveryPlan.Percentage1 = countDate1;
            currentTaxYearDeliveryPlan.Date2 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date2MonthDay);
            currentTaxYearDeliveryPlan.Percentage2 = countDate2;
            currentTaxYearDeliveryPlan.Date3 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date3MonthDay);
            currentTaxYearDeliveryPlan.Percentage3 = countDate3;
        }

        /// <summary>
        /// Builds the same three dates as SetDeliveryPlanCountsForDates, but sets every count to 0.
        /// </summary>
        public static void SetDeliveryPlanZeroCountsForDates(TaxYear taxYear, RespiteDeliveryPlan currentTaxYearDeliveryPlan)
        {
            currentTaxYearDeliveryPlan.Date1 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date1MonthDay);
            currentTaxYearDeliveryPlan.Percentage1 = 0;
            currentTaxYearDeliveryPlan.Date2 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date2MonthDay);
            currentTaxYearDeliveryPlan.Percentage2 = 0;
            currentTaxYearDeliveryPlan.Date3 = Convert.ToDateTime(taxYear.Year + RespiteDbFacade.Date3MonthDay);
            currentTaxYearDeliveryPlan.Percentage3 = 0;
        }
    }
}
