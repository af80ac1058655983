/*
 * Static helpers that decide whether a saved operation takes part in synchronisation, and that
 * format the operation's period. GetSynchDateTime reads a month count from settings and caches the
 * resulting UTC cutoff in a static field shared by all callers. IsOperationValidToSyncWRTLimit
 * compares the fiscal year end against that cutoff. ExistSaveableOperationChanges compares the
 * fields that matter between the state before a save and the state after it.
 */
using Cyvevia.Bureau.Data.Constants;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Properties;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Integration.Common.Properties;
using System;

namespace Cyvevia.Bureau.Integration.Common.Helpers
{
    public static class OperationHelper
    {
        public const int MinimalTimeViewOperationSynchTimeLimit = 1;
        public const int DefaultTimeViewOperationSynchTimeLimit = 18;

        /// <summary>
        /// Cutoff cache. It stays null until the setting parses; once set, it is never refreshed
        /// for the life of the process.
        /// </summary>
        private static DateTime? synchDateTime = null;

        public static string GetOperationPeriod(Operation operation)
        {
            DateTime fromDate, toDate;
            operation.GetPeriodDates(out fromDate, out toDate);

            // Both dates use the short year-month-day resource format and are joined by the
            // resource separator.
            return $"{fromDate.ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day)}" +
                $"{ResourcesIntegrationCommon.Date_Time_Period_Separator}" +
                   $"{toDate.ToString(ResourceBureauData.Date_Time_Short_Year_Month_Day)}";
        }

        public static bool IsOperationValidToSync(Operation initialOperation, Operation savedOperation)
        {
            if (savedOperation == null)
            {
                return false;
            }

            // Only a save that leaves a new or already closed operation closed is rejected.
            // Closing an open operation, or reopening a closed one, returns true.
            if ((initialOperation == null) || initialOperation.IsClosed)
            {
                if (savedOperation.IsClosed)
                {
                    return false;
                }
            }

            return true;
        }

        public static bool IsOperationValidToSyncWRTLimit(ISettingDbFacade settingDbFacade, Operation savedOperation)
        {
            var synchDt = GetSynchDateTime(settingDbFacade);
            if (!synchDt.HasValue)
            {
                return false;
            }

            // Example: with a limit of 18, an operation whose fiscal year ended more than 18
            // months before the first cutoff calculation is rejected.
            return savedOperation.FiscalYear.EndDate.ToUniversalTime() > synchDt.Value;
        }

        public static DateTime? GetSynchDateTime(ISettingDbFacade settingDbFacade)
        {
            if (synchDateTime == null)
            {
                int limitInMonth;
                var limitStr = settingDbFacade.Get(null, SettingKeys.TimeViewOperationSynchTimeLimit);

                var isParsed = int.TryParse(limitStr, out limitInMonth);
                if (!isParsed)
                {
                    return null;
                }

                // The cutoff is fixed at the first successful parse and is not recalculated later.
                // A negative setting moves the cutoff into the future.
                synchDateTime = DateTime.UtcNow.AddMonths(-1 * limitInMonth);
            }

            return synchDateTime;
        }

        public static bool ExistSaveableOperationChanges(Operation initialOperation, Operation savedOperation,
            string initialOperationTypeName = null)
        {
            // Callers can pass a type name captured earlier. When it is null or empty, the initial
            // operation's own type name is compared instead.
            if (String.IsNullOrEmpty(initialOperationTypeName))
            {
                initialOperationTypeName = initialOperation.OperationType.Name;
            }
            // A change counts when any of these differ: fiscal year start or end, closed state,
            // administrator, or type name. All other fields are ignored.
            if (initialOperation.FiscalYear.EndDate != savedOperation.FiscalYear.EndDate ||
                initialOperation.FiscalYear.StartDate != savedOperation.FiscalYear.StartDate ||
                initialOperation.IsClosed != savedOperation.IsClosed ||
                initialOperation.AdministratorFk != savedOperation.AdministratorFk ||
                initialOperationTypeName != savedOperation.OperationType.Name)
            {
                return true;
            }

            return false;
        }
    }
}
