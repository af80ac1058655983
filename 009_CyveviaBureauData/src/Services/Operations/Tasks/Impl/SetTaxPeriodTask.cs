/*
 * Derives a client's tax period type from a month and stores it in TaxPeriodTypeFk. The month
 * comes either from the end date of the client's latest fiscal year or directly from the caller.
 * Both paths meet in SetTaxPeriodType(Person, int). Errors in either public entry point are logged
 * at Debug level and not rethrown, which can leave the client unchanged.
 */
namespace Cyvevia.Bureau.Data.Services.Operations.Tasks.Impl
{
    using System;
    using System.Linq;
    using System.Reflection;
    using log4net;
    using Microsoft.Practices.Unity;
    using Cyvevia.Bureau.Data.Entities.Impl;
    using Cyvevia.Bureau.Data.Enums;

    public class SetTaxPeriodTask : ISetTaxPeriodTask
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IUnityContainer container;

        public SetTaxPeriodTask()
        {
            container = UnityForData.Mgr.GetDecoratedContainer();
        }

        public void Do(Person client)
        {
            try
            {
                // Picks the fiscal year with the latest EndDate. With no fiscal years the result
                // is null, and the tax period type is cleared.
                var lastFiscalYear = GetLastFiscalYear(client);
                SetTaxPeriodType(client, lastFiscalYear);
            }
            catch (Exception e)
            {
                Log.Debug("Exception in SetTaxPeriodTask", e);
            }
        }

        public void Do(Person client, int month)
        {
            try
            {
                // Only months 1 to 12 are used. Any other value clears the tax period type.
                if (month > 0 && month < 13)
                {
                    SetTaxPeriodType(client, month);
                }
                else
                {
                    client.TaxPeriodTypeFk = null;
                }
            }
            catch (Exception e)
            {
                Log.Debug("Exception in SetTaxPeriodTask", e);
            }
        }

        private static void SetTaxPeriodType(Person client, FiscalYear lastFiscalYear)
        {
            if (lastFiscalYear == null)
            {
                client.TaxPeriodTypeFk = null;
            }
            else
            {
                // DateTime.Month is always 1–12, so this path always reaches a switch case. For
                // example, a year ending 30 June gives month 6 and therefore P2.
                var month = lastFiscalYear.EndDate.Month;
                SetTaxPeriodType(client, month);
            }
        }

        private static void SetTaxPeriodType(Person client, int month)
        {
            var personTypeFk = client.PersonTypeFk;
            // A PersonTypeFk of 1 always gets P4Ink1, whatever the month.
            if (personTypeFk != null && personTypeFk == 1)
            {
                SetTaxPeriodTypeOnClient(client, TaxPeriodTypeEnum.P4Ink1);
                return;
            }

            // Months 1–4 map to P1, 5–6 to P2, 7–8 to P3 and 9–12 to P4. There is no default case,
            // so any other month leaves the value as it was.
            switch (month)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                    SetTaxPeriodTypeOnClient(client, TaxPeriodTypeEnum.P1);
                    break;
                case 5:
                case 6:
                    SetTaxPeriodTypeOnClient(client, TaxPeriodTypeEnum.P2);
                    break;
                case 7:
                case 8:
                    SetTaxPeriodTypeOnClient(client, TaxPeriodTypeEnum.P3);
                    break;
                case 9:
                case 10:
                case 11:
                case 12:
                    SetTaxPeriodTypeOnClient(client, TaxPeriodTypeEnum.P4);
                    break;
            }
        }

        private static void SetTaxPeriodTypeOnClient(Person client, TaxPeriodTypeEnum taxPeriodTypeEnum)
        {
            var taxPeriodTypeFk = client.TaxPeriodTypeFk;
            // Assigns only when the stored value is missing or different, and leaves the property
            // untouched when it already matches.
            if (taxPeriodTypeFk == null || taxPeriodTypeFk != (int) taxPeriodTypeEnum)
            {
                client.TaxPeriodTypeFk = (int?) taxPeriodTypeEnum;
            }
        }

        private static FiscalYear GetLastFiscalYear(Person client)
        {
            if (client.FiscalYears.Count == 0)
            {
                return null;
            }

            // Max throws on an empty sequence, which the count check above prevents. When several
            // years share the latest EndDate, FirstOrDefault returns the first one in collection
            // order.
            var maxEndDate = client.FiscalYears.Max(x => x.EndDate);
            var lastFiscalYear = client.FiscalYears.Where(x => x.EndDate == maxEndDate).FirstOrDefault();
            return lastFiscalYear;
        }
    }
}
