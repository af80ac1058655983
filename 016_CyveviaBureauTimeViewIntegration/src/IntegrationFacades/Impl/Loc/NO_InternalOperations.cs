/*
 * Norwegian implementation of the internal operations base, holding six operation type guids and
 * creating the matching six client operations for an internal customer. Five of the guids have the
 * same values as in the Danish and Swedish classes, while Sykdom has its own.
 * AddInternalOperations computes the calendar, leave and earning periods, adds each operation in
 * turn through GetOperationType and AddClientOperation, and folds the results into one flag.
 * Unlike the Danish and Swedish versions, it catches any exception, writes it into reportHtml and
 * returns false.
 */
using System;
using log4net;
using log4net.Repository.Hierarchy;
using Cyvevia.Bureau.Base.Helper;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;

using TaskStatusEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus;
using SpecialTypeDesignatorEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Contexts;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc
{
    public class NO_InternalOperations : InternalOperationBase, INO_InternalOperations
    {
        public const string NO_OT_Avspasering = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}"; //Avspasering
        public const string NO_OT_AvtaltFriMedLønn = "{E5022913-21A7-4273-BC04-F548486C6CCC}"; //Avtalt fri medlønn
        public const string NO_OT_Ferie = "{43C788A7-B67B-47B2-8054-2E7243398426}"; //Ferie
        public const string NO_OT_Foreldrepermisjon = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}"; //Foreldrepermisjon
        public const string NO_OT_InternTid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}"; //Intern tid
        public const string NO_OT_Sykdom = "{2328990F-1470-4DD6-9413-838CB72C35F2}"; //Sykdom

        private readonly ILog log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// A null container leaves Context null; the exception that GetOperationType then throws is
        /// caught in AddInternalOperations and reported, not thrown to the caller.
        /// </summary>
        public NO_InternalOperations(IUnityContainer container)
        {
            if (container != null)
                Context = container.Resolve<IBureauDbContext>();
        }

        /// <summary>
        /// These four accessors give the Norwegian guids for vacation, extra leave, internal time
        /// and sick leave.
        /// </summary>
        public override string VacationOperationTypeGuid()
        {
            return NO_OT_Ferie;
        }

        public override string ExtraLeaveOperationTypeGuid()
        {
            return NO_OT_AvtaltFriMedLønn;
        }

        public override string OtherInternalOperationTypeGuid()
        {
            return NO_OT_InternTid;
        }

        public override string SickLeaveOperationTypeGuid()
        {
            return NO_OT_Sykdom;
        }

        /// <summary>
        /// The match is exact and case-sensitive; any guid not listed returns None, just as Intern
        /// tid does.
        /// </summary>
        public override SpecialTypeDesignatorEnum GetOperationSpecialType(string operationTypeGuid)
        {
            switch (operationTypeGuid)
            {
                case NO_OT_AvtaltFriMedLønn:
                    return SpecialTypeDesignatorEnum.ExtraLeaveWithSalary;
                case NO_OT_Avspasering:
                    return SpecialTypeDesignatorEnum.WithDrawnExtraTime;
                case NO_OT_Foreldrepermisjon:
                    return SpecialTypeDesignatorEnum.ParentLeaveWithSalary;
                case NO_OT_Ferie:
                    return SpecialTypeDesignatorEnum.Vacation;
                case NO_OT_Sykdom:
                    return SpecialTypeDesignatorEnum.Sick;
                case NO_OT_InternTid:
                    return SpecialTypeDesignatorEnum.None;
            }

            return SpecialTypeDesignatorEnum.None;
        }

        /// <summary>
        /// The fourth argument is the vacation year type and the fifth the extra leave year type,
        /// each expanded by GetDates relative to calendarYear.
        /// </summary>
        public override bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid,
            int calendarYear, FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string loggedInAdminGuid)
        {
            // Stays empty; it is only passed to the report helper as the file name for the
            // exception message.
            var fileName = string.Empty;

            try
            {
                var calendarStartDate = new DateTime(calendarYear, 1, 1);
                var calendarEndDate = new DateTime(calendarYear, 12, 31);

                DateTime extraLeaveYearStartDate;
                DateTime extraLeaveYearEndDate;
                extraLeaveYearType.GetDates(calendarYear, out extraLeaveYearStartDate, out extraLeaveYearEndDate);

                DateTime vacationYearStartDate;
                DateTime vacationYearEndDate;
                vacationYearType.GetDates(calendarYear, out vacationYearStartDate, out vacationYearEndDate);

                // The earning period is the leave period moved back one year: a vacation year from
                // 2024-05-01 to 2025-04-30 gives a start of 2023-05-01, and 2024-04-30 is passed
                // to DateTimeHelper.GetEndOfMonth. AddYears(-1) turns an end date of 2024-02-29
                // into 2023-02-28 before that step.
                var extraLeaveEarningYearStartDate = extraLeaveYearStartDate.AddYears(-1);
                var extraLeaveEarningYearEndDate = DateTimeHelper.GetEndOfMonth(extraLeaveYearEndDate.AddYears(-1));

                var vacationEarningYearStartDate = vacationYearStartDate.AddYears(-1);
                var vacationEarningYearEndDate = DateTimeHelper.GetEndOfMonth(vacationYearEndDate.AddYears(-1));

                // Each call sits to the left of &&, so every operation is still attempted after an
                // earlier one fails.
                var addingOperationResult = true;

                //Avspasering
                var operationType = GetOperationType(NO_OT_Avspasering);


                // Avspasering, Foreldrepermisjon, Sykdom and Intern tid span the calendar year
                // with no earning period and are stored under calendarYear.
                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                    calendarEndDate, null, null, calendarYear,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.WithDrawnExtraTime, loggedInAdminGuid, ref reportHtml) &&
                    addingOperationResult;

                //Avtalt fri medlønn
                operationType = GetOperationType(NO_OT_AvtaltFriMedLønn);


                // Periods that have an earning year are stored under the year of their end date,
                // not under calendarYear.
                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, extraLeaveYearStartDate,
                    extraLeaveYearEndDate, extraLeaveEarningYearStartDate, extraLeaveEarningYearEndDate, extraLeaveYearEndDate.Year,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ExtraLeaveWithSalary, loggedInAdminGuid, ref reportHtml) &&
                    addingOperationResult;

                //Ferie
                operationType = GetOperationType(NO_OT_Ferie);


                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, vacationYearStartDate,
                    vacationYearEndDate, vacationEarningYearStartDate, vacationEarningYearEndDate, vacationYearEndDate.Year,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Vacation, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

                //Foreldrepermisjon
                operationType = GetOperationType(NO_OT_Foreldrepermisjon);


                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                    calendarEndDate, null, null, calendarYear,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ParentLeaveWithSalary, loggedInAdminGuid, ref reportHtml) &&
                    addingOperationResult;

                //Sykdom
                operationType = GetOperationType(NO_OT_Sykdom);


                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                    calendarEndDate, null, null, calendarYear,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Sick, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

                //Intern tid
                operationType = GetOperationType(NO_OT_InternTid);


                addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                    calendarEndDate, null, null, calendarYear,
                    TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.None, loggedInAdminGuid, ref reportHtml) && addingOperationResult;


                // True only if none of the adds reported Error.
                return addingOperationResult;
            }
            catch (Exception ex)
            {
                // Any exception, such as a malformed guid string, a missing office operation type
                // or an out-of-range year, ends the run here; this code does not undo operations
                // added before it.
                reportHtml += TimeViewImporterReportHelper.HandleException(fileName, ex, log);

                return false;
            }
        }
    }
}
