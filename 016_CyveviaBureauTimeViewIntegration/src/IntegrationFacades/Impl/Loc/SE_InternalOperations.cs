/*
 * Swedish implementation of the internal operations base, with six operation type guids, their
 * special type designators, and the creation of all six client operations for an internal
 * customer. AddInternalOperations follows the same steps as the Norwegian class, moving each leave
 * period back one year to get its earning period. It has no exception handling, so any failure
 * that throws reaches the caller. Sjukdom has a guid of its own; the other five equal those of the
 * Danish and Norwegian classes.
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
    public class SE_InternalOperations : InternalOperationBase, ISE_InternalOperations
    {
        /// <summary>
        /// The switch below matches these strings exactly, including the braces and upper case.
        /// </summary>
        public const string SE_OT_ExtraledighetGuid = "{E5022913-21A7-4273-BC04-F548486C6CCC}"; //Extraledighet
        public const string SE_OT_FlexOrkompGuid = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}"; //Flex/Övertid/Komp
        public const string SE_OT_FöräldrarledighetGuid = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}"; //Föräldrarledighet
        public const string SE_OT_SemesterGuid = "{43C788A7-B67B-47B2-8054-2E7243398426}"; //Semester
        public const string SE_OT_SjukdomGuid = "{B334535C-7576-4AAE-B11B-D6CFF0C983B2}"; //Sjukdom
        public const string SE_OT_ÖvriginterntidGuid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}"; //Övrig intern tid

        private readonly ILog log = LogManager.GetLogger(typeof (Logger));

        /// <summary>
        /// Without a container Context stays null, and AddInternalOperations then throws on its
        /// first lookup.
        /// </summary>
        public SE_InternalOperations(IUnityContainer container)
        {
            if (container != null)
                Context = container.Resolve<IBureauDbContext>();
        }

        public override string VacationOperationTypeGuid()
        {
            return SE_OT_SemesterGuid;
        }

        public override string ExtraLeaveOperationTypeGuid()
        {
            return SE_OT_ExtraledighetGuid;
        }

        public override string SickLeaveOperationTypeGuid()
        {
            return SE_OT_SjukdomGuid;
        }

        public override string OtherInternalOperationTypeGuid()
        {
            return SE_OT_ÖvriginterntidGuid;
        }

        /// <summary>
        /// Guids not listed return None, which cannot be told apart from Övrig intern tid.
        /// </summary>
        public override SpecialTypeDesignatorEnum GetOperationSpecialType(string operationTypeGuid)
        {
            switch (operationTypeGuid)
            {
                case SE_OT_ExtraledighetGuid:
                    return SpecialTypeDesignatorEnum.ExtraLeaveWithSalary;
                case SE_OT_FlexOrkompGuid:
                    return SpecialTypeDesignatorEnum.WithDrawnExtraTime;
                case SE_OT_FöräldrarledighetGuid:
                    return SpecialTypeDesignatorEnum.ParentLeaveWithSalary;
                case SE_OT_SemesterGuid:
                    return SpecialTypeDesignatorEnum.Vacation;
                case SE_OT_SjukdomGuid:
                    return SpecialTypeDesignatorEnum.Sick;
                case SE_OT_ÖvriginterntidGuid:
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
            // Flex/Övertid/Komp, Föräldrarledighet, Sjukdom and Övrig intern tid use this period
            // with no earning year; for calendarYear 2024 it runs from 2024-01-01 to 2024-12-31.
            var calendarStartDate = new DateTime(calendarYear, 1, 1);
            var calendarEndDate = new DateTime(calendarYear, 12, 31);

            DateTime extraLeaveYearStartDate;
            DateTime extraLeaveYearEndDate;
            extraLeaveYearType.GetDates(calendarYear, out extraLeaveYearStartDate, out extraLeaveYearEndDate);

            DateTime vacationYearStartDate;
            DateTime vacationYearEndDate;
            vacationYearType.GetDates(calendarYear, out vacationYearStartDate, out vacationYearEndDate);

            // The earning period is the leave period moved back one year: an extra leave year from
            // 2024-01-01 to 2024-12-31 gives a start of 2023-01-01, and 2023-12-31 is passed to
            // DateTimeHelper.GetEndOfMonth for the end.
            var extraLeaveEarningYearStartDate = extraLeaveYearStartDate.AddYears(-1);
            var extraLeaveEarningYearEndDate = DateTimeHelper.GetEndOfMonth(extraLeaveYearEndDate.AddYears(-1));

            var vacationEarningYearStartDate = vacationYearStartDate.AddYears(-1);
            var vacationEarningYearEndDate = DateTimeHelper.GetEndOfMonth(vacationYearEndDate.AddYears(-1));

            // Starts true; the first call below replaces it outright, and each later call sits
            // before && so it runs even after a failure.
            var addingOperationResult = true;

            //Extraledighet
            var operationType = GetOperationType(SE_OT_ExtraledighetGuid);


            // Stored under the year of the end date, so a period ending 2025-03-31 is filed under
            // 2025.
            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, extraLeaveYearStartDate,
                extraLeaveYearEndDate, extraLeaveEarningYearStartDate, extraLeaveEarningYearEndDate, extraLeaveYearEndDate.Year,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ExtraLeaveWithSalary, loggedInAdminGuid, ref reportHtml);

            //Flex/Övertid/Komp
            operationType = GetOperationType(SE_OT_FlexOrkompGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.WithDrawnExtraTime, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Föräldrarledighet
            operationType = GetOperationType(SE_OT_FöräldrarledighetGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.ParentLeaveWithSalary, loggedInAdminGuid, ref reportHtml) &&
            addingOperationResult;

            //Semester
            operationType = GetOperationType(SE_OT_SemesterGuid);


            // Semester takes the period from the fourth argument, and its earning period is that
            // period moved back one year.
            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, vacationYearStartDate,
                vacationYearEndDate, vacationEarningYearStartDate, vacationEarningYearEndDate, vacationYearEndDate.Year,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Vacation, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Sjukdom
            operationType = GetOperationType(SE_OT_SjukdomGuid);

            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.Sick, loggedInAdminGuid, ref reportHtml) && addingOperationResult;

            //Övrig intern tid
            operationType = GetOperationType(SE_OT_ÖvriginterntidGuid);


            addingOperationResult = AddClientOperation(internalCustomerGuid, operationType, calendarStartDate,
                calendarEndDate, null, null, calendarYear,
                TaskStatusEnum.InUse, SpecialTypeDesignatorEnum.None, loggedInAdminGuid, ref reportHtml) && addingOperationResult;



            // True only when none of the six adds returned Error; all failure messages are already
            // appended to reportHtml.
            return addingOperationResult;
        }
    }
}
