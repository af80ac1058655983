/*
 * Danish implementation of the internal operations base: it holds six Danish operation type guids,
 * maps each one to a special type designator, and creates all six client operations for an
 * internal customer. AddInternalOperations works out the calendar, leave and earning periods. For
 * each guid it then fetches the office operation type and passes it, with its period and
 * designator, to AddClientOperation, folding the results into one success flag. Any exception from
 * these steps reaches the caller, since nothing here catches it.
 */
using System;
using log4net;
using log4net.Repository.Hierarchy;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
using TaskStatusEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus;
using SpecialTypeDesignatorEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc
{
    public class DK_InternalOperations : InternalOperationBase, IDK_InternalOperations
    {
        /// <summary>
        /// The switch below matches these strings exactly, so a guid that is lower-cased or lacks
        /// braces is not recognised there, even though GetOperationType compares them ignoring
        /// case.
        /// </summary>
        public const string DK_OT_EgenbetaltFerieGuid = "{E5022913-21A7-4273-BC04-F548486C6CCC}"; //Egenbetalt ferie
        public const string DK_OT_FlextidGuid = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}"; //Flextid
        public const string DK_OT_ForaldreorlovGuid = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}"; //Forældreorlov
        public const string DK_OT_FerieGuid = "{43C788A7-B67B-47B2-8054-2E7243398426}"; //Ferie
        public const string DK_OT_OvrigInternTidGuid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}"; //Øvrig intern tid
        public const string DK_OT_SygdomGuid = "{813A997F-93D6-4219-9421-A0898BE301B7}"; //Sygdom

        private readonly ILog log = LogManager.GetLogger(typeof(Logger));

        /// <summary>
        /// With a null container Context stays null, and the first GetOperationType call in
        /// AddInternalOperations then throws NullReferenceException.
        /// </summary>
        public DK_InternalOperations(IUnityContainer container)
        {
            if (container != null)
                Context = container.Resolve<IBureauDbContext>();
        }

        public override string VacationOperationTypeGuid()
        {
            return DK_OT_FerieGuid;
        }

        public override string ExtraLeaveOperationTypeGuid()
        {
            return DK_OT_EgenbetaltFerieGuid;
        }

        public override string SickLeaveOperationTypeGuid()
        {
            return DK_OT_SygdomGuid;
        }

        public override string OtherInternalOperationTypeGuid()
        {
            return DK_OT_OvrigInternTidGuid;
        }

        /// <summary>
        /// Unknown guids fall through to None, the same designator as Øvrig intern tid, so the
        /// result cannot tell the two apart.
        /// </summary>
        public override SpecialTypeDesignatorEnum GetOperationSpecialType(string operationTypeGuid)
        {
            switch (operationTypeGuid)
            {
                case DK_OT_EgenbetaltFerieGuid:
                    return SpecialTypeDesignatorEnum.ExtraLeaveWithSalary;
                case DK_OT_FlextidGuid:
                    return SpecialTypeDesignatorEnum.WithDrawnExtraTime;
                case DK_OT_ForaldreorlovGuid:
                    return SpecialTypeDesignatorEnum.ParentLeaveWithSalary;
                case DK_OT_FerieGuid:
                    return SpecialTypeDesignatorEnum.Vacation;
                case DK_OT_SygdomGuid:
                    return SpecialTypeDesignatorEnum.Sick;
                case DK_OT_OvrigInternTidGuid:
                    return SpecialTypeDesignatorEnum.None;
            }

            return SpecialTypeDesignatorEnum.None;
        }

        /// <summary>
        /// The fourth argument is read as the vacation year type and the fifth as the extra leave
        /// year type; GetDates fills in each period's start and end from calendarYear.
        /// </summary>
        public override bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid,
            int calendarYear, FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string loggedInAdminGuid)
        {
            // Flextid, Forældreorlov, Øvrig intern tid and Sygdom use this plain calendar year
            // with no earning period; for calendarYear 2024 it runs from 2024-01-01 to 2024-12-31.
            var calendarStartDate = new DateTime(calendarYear, 1, 1);
            var calendarEndDate = new DateTime(calendarYear, 12, 31);

            DateTime extraLeaveYearStartDate;
            DateTime extraLeaveYearEndDate;
            extraLeaveYearType.GetDates(calendarYear, out extraLeaveYearStartDate, out extraLeaveYearEndDate);

            DateTime vacationYearStartDate;
            DateTime vacationYearEndDate;
            vacationYearType.GetDates(calendarYear, out vacationYearStartDate, out vacationYearEndDate);

            // The earning period is the whole calendar year before the year in which the leave
            // period starts: an extra leave year starting 2024-05-01 gives 2023-01-01 to
            // 2023-12-31, whatever the leave year's own month.
            var extraLeaveEarningYearStartDate = new DateTime(extraLeaveYearStartDate.Year - 1, 1, 1);
            var extraLeaveEarningYearEndDate = new DateTime(extraLeaveYearStartDate.Year - 1, 12, 31);

            var vacationEarningYearStartDate = new DateTime(vacationYearStartDate.Year - 1, 1, 1);
            var vacationEarningYearEndDate = new DateTime(vacationYearStartDate.Year - 1, 12, 31);

            var addingOperationResult = true;
            
            //Egenbetalt ferie
            var operationType = GetOperationType(DK_OT_EgenbetaltFerieGuid);


            // The year stored is the year of the period's end date, so a leave year from
            // 2024-05-01 to 2025-04-30 is filed under 2025, not under calendarYear.
            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, extraLeaveYearStartDate,
                extraLeaveYearEndDate, extraLeaveEarningYearStartDate, extraLeaveEarningYearEndDate, extraLeaveYearEndDate.Year,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ExtraLeaveWithSalary, loggedInAdminGuid, ref reportHtml);

            //Flextid
            operationType = GetOperationType(DK_OT_FlextidGuid);


            // The call is the left operand of &&, so it always runs; with the flag on the left,
            // one failure would short-circuit and skip every later operation.
            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.WithDrawnExtraTime, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Forældreorlov
            operationType = GetOperationType(DK_OT_ForaldreorlovGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ParentLeaveWithSalary, loggedInAdminGuid, ref reportHtml) &&
            addingOperationResult;

            //Ferie
            operationType = GetOperationType(DK_OT_FerieGuid);


            // Ferie takes the vacation period from the fourth argument, and its earning year is
            // derived in the same way as for Egenbetalt ferie.
            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, vacationYearStartDate,
                vacationYearEndDate, vacationEarningYearStartDate, vacationEarningYearEndDate, vacationYearEndDate.Year,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Vacation, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Øvrig intern tid
            operationType = GetOperationType(DK_OT_OvrigInternTidGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.None, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Sygdom
            operationType = GetOperationType(DK_OT_SygdomGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Sick, loggedInAdminGuid, ref reportHtml) && addingOperationResult;



            // True only if none of the six adds reported Error; their failure messages are already
            // in reportHtml.
            return addingOperationResult;
        }
    }
}
