/*
 * Swedish set of operation types, work types and yearly client operations for TimeView, each
 * identified by a fixed GUID constant. Setup runs in three steps that share only these constants.
 * AddInternalOperationTypesAndWorkTypes creates five operation types and nine work types,
 * LinkInternalWorkTypesAndOperationTypes attaches work types to operation types, and
 * AddInternalOperations creates the client operations for one year under a given customer. Each
 * step writes to an HTML report and returns false on failure. The creation and linking steps stop
 * at the first failure, while AddInternalOperations attempts all five operations.
 */
using log4net;
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;
using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
using System;
using System.Diagnostics.CodeAnalysis;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc
{
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
    public class SE_InternalOperationsAndWorkTypes : InternalOperationAndWorkTypeBase, ISE_InternalOperationsAndWorkTypes
    {
        /// <summary>
        /// The SE_OT_ constants are passed as operation-type GUIDs (AddOperationType) and the
        /// SE_WT_ ones as work-type GUIDs (AddWorkType), so changing one moves the identity of the
        /// TimeView record it creates or links.
        /// </summary>
        private const string SE_OT_FlexOrkompGuid = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        private const string SE_OT_FöräldrarledighetGuid = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        private const string SE_OT_SemesterGuid = "{43C788A7-B67B-47B2-8054-2E7243398426}";
        private const string SE_OT_ExtraledighetGuid = "{E5022913-21A7-4273-BC04-F548486C6CCC}";
        private const string SE_OT_ÖvriginterntidGuid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";
        private const string SE_WT_ExtraledighetGuid = "{802247CD-A534-44F3-B830-E1F593550105}";
        private const string SE_WT_FlexOrkompGuid = "{728A439F-3153-4276-A719-047910FDCA59}";
        private const string SE_WT_FöräldrarledighetGuid = "{E1D90B28-9CE7-4763-95DA-908B6EA85D83}";
        private const string SE_WT_SemesterGuid = "{E0DA32A0-06C2-4579-ACC3-2D1D3ABBC629}";
        private const string SE_WT_SjukdomGuid = "{D2DE7D0B-0165-4711-B5CB-22BCCD867D0E}";
        private const string SE_WT_TjänstledigGuid = "{7E19D732-05B3-4B7A-86A9-6897B12114EA}";
        private const string SE_WT_UtbildningGuid = "{2102804B-6838-42C3-81B1-56E78365AC14}";
        private const string SE_WT_VårdAvBarnGuid = "{650EA86A-646E-44B5-ADBA-B13FCE67B6A8}";
        private const string SE_WT_ÖvriginterntidGuid = "{6B758FA5-B154-4CB5-ADC9-D20DA4072273}";

        /// <summary>
        /// Used only when a setup step throws, so that HandleException can log the exception while
        /// it writes it into the report.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));
        private readonly IUnityContainer container;

        public SE_InternalOperationsAndWorkTypes(IUnityContainer container)
        {
            this.container = container;
        }

        /// <summary>
        /// Lets callers locate the "Semester" operation type without knowing the Swedish constants;
        /// ExtraLeaveGuid does the same for "Extra ledighet".
        /// </summary>
        public override string VacationGuid()
        {
            return SE_OT_SemesterGuid;
        }

        public override string ExtraLeaveGuid()
        {
            return SE_OT_ExtraledighetGuid;
        }

        /// <summary>
        /// Creates one client operation per leave kind under internalCustomerGuid, pairing each
        /// operation type with one work type and a SpecialTypeDesignator. Every operation is
        /// created as TaskStatus.Billable.
        /// </summary>
        public override bool AddInternalOperations(
            ref string reportHtml,
            string internalCustomerGuid,
            int calendarYear,
            FiscalYearType vacationYearType,
            FiscalYearType extraLeaveYearType,
            string loggedInAdminGuid)
        {
            // "Flex/komp", "Föräldrarledighet" and "Övrig interntid" run from 1 January to 31
            // December of calendarYear and are filed under calendarYear itself.
            DateTime startOfYear = new DateTime(calendarYear, 1, 1);
            DateTime endOfYear = new DateTime(calendarYear, 12, 31);

            DateTime fromDateExtraLeave;
            DateTime toDateExtraLeave;
            // Extra leave and vacation take their periods from their own FiscalYearType, so they
            // can cover a span other than the calendar year.
            extraLeaveYearType.GetDates(calendarYear, out fromDateExtraLeave, out toDateExtraLeave);

            DateTime fromDateVacation;
            DateTime toDateVacation;
            vacationYearType.GetDates(calendarYear, out fromDateVacation, out toDateVacation);

            bool success = true;
            // The year passed is the end date's year, not calendarYear: if GetDates returns a
            // period that ends in the following year, the operation is filed under that later
            // year.
            success = AddClientOperation(
                internalCustomerGuid,
                SE_OT_ExtraledighetGuid,
                SE_WT_ExtraledighetGuid,
                "Extra ledighet",
                fromDateExtraLeave,
                toDateExtraLeave,
                toDateExtraLeave.Year,
                TaskStatus.Billable,
                SpecialTypeDesignator.ExtraLeave,
                loggedInAdminGuid,
                ref reportHtml);

            // The call is placed before "&& success" so it still runs after an earlier failure.
            // Written as "success && ...", a failed first operation would short-circuit and skip
            // all later ones.
            success = AddClientOperation(
                internalCustomerGuid,
                SE_OT_FlexOrkompGuid,
                SE_WT_FlexOrkompGuid,
                "Flex/komp",
                startOfYear,
                endOfYear,
                calendarYear,
                TaskStatus.Billable,
                SpecialTypeDesignator.FlexKomp,
                loggedInAdminGuid,
                ref reportHtml) && success;

            success = AddClientOperation(
                internalCustomerGuid,
                SE_OT_FöräldrarledighetGuid,
                SE_WT_FöräldrarledighetGuid,
                "Föräldrarledighet",
                startOfYear,
                endOfYear,
                calendarYear,
                TaskStatus.Billable,
                SpecialTypeDesignator.ParentalLeave,
                loggedInAdminGuid,
                ref reportHtml) && success;

            // Same rule as extra leave: the vacation period's end year, not calendarYear, is
            // passed as the operation year.
            success = AddClientOperation(
                internalCustomerGuid,
                SE_OT_SemesterGuid,
                SE_WT_SemesterGuid,
                "Semester",
                fromDateVacation,
                toDateVacation,
                toDateVacation.Year,
                TaskStatus.Billable,
                SpecialTypeDesignator.Vacation,
                loggedInAdminGuid,
                ref reportHtml) && success;

            // The "Övrig interntid" operation is created with the Sjukdom work type; the other
            // work types under this operation type are attached in
            // LinkInternalWorkTypesAndOperationTypes.
            success = AddClientOperation(
                internalCustomerGuid,
                SE_OT_ÖvriginterntidGuid,
                SE_WT_SjukdomGuid,
                "Övrig interntid",
                startOfYear,
                endOfYear,
                calendarYear,
                TaskStatus.Billable,
                SpecialTypeDesignator.CountsInInternalTime,
                loggedInAdminGuid,
                ref reportHtml) && success;

            return success;
        }

        /// <summary>
        /// Creates each operation type before its same-named work type and returns false at the
        /// first failure, leaving the records created so far in place. The last five work types
        /// have no operation type of their own.
        /// </summary>
        public override bool AddInternalOperationTypesAndWorkTypes(out string reportHtml)
        {
            // Starts the report with its header, so every later step, including the exception
            // branch, appends to it.
            GetReportHeaderAddInternalOperationTypesAndWorkTypes(out reportHtml);

            string currentLogLogMessage = string.Empty; 

            try
            {
                if (!AddOperationType(ref reportHtml, "Flex/komp", SE_OT_FlexOrkompGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Flex/komp", SE_WT_FlexOrkompGuid))
                {
                    return false;
                }

                if (!AddOperationType(ref reportHtml, "Föräldrarledighet", SE_OT_FöräldrarledighetGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Föräldrarledighet", SE_WT_FöräldrarledighetGuid))
                {
                    return false;
                }

                if (!AddOperationType(ref reportHtml, "Semester", SE_OT_SemesterGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Semester", SE_WT_SemesterGuid))
                {
                    return false;
                }

                if (!AddOperationType(ref reportHtml, "Extra ledighet", SE_OT_ExtraledighetGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Extra ledighet", SE_WT_ExtraledighetGuid))
                {
                    return false;
                }

                if (!AddOperationType(ref reportHtml, "Övrig interntid", SE_OT_ÖvriginterntidGuid))
                {
                    return false;
                }

                // Sjukdom through Övrig interntid are the work types that
                // LinkInternalWorkTypesAndOperationTypes attaches to the "Övrig interntid"
                // operation type.
                if (!AddWorkType(ref reportHtml, "Sjukdom", SE_WT_SjukdomGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Tjänstledig", SE_WT_TjänstledigGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Utbildning", SE_WT_UtbildningGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Vård av barn", SE_WT_VårdAvBarnGuid))
                {
                    return false;
                }

                if (!AddWorkType(ref reportHtml, "Övrig interntid", SE_WT_ÖvriginterntidGuid))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception from a step ends the run: the exception is logged and written into
                // the report, and false is returned.
                reportHtml += TimeViewImporterReportHelper.HandleException(currentLogLogMessage, ex, this.log);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Makes nine links: one for each of the four leave operation types to its same-named work
        /// type, then five work types to "Övrig interntid". The names are passed only for the
        /// report text, and the first failing link stops the run.
        /// </summary>
        public override bool LinkInternalWorkTypesAndOperationTypes(out string reportHtml)
        {
            GetReportHeaderLinkInternalWorkTypesAndOperationTypes(out reportHtml);

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ExtraledighetGuid, SE_WT_ExtraledighetGuid, "Extra ledighet", "Extra ledighet"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_FlexOrkompGuid, SE_WT_FlexOrkompGuid, "Flex/komp", "Flex/komp"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_FöräldrarledighetGuid, SE_WT_FöräldrarledighetGuid, "Föräldrarledighet", "Föräldrarledighet"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_SemesterGuid, SE_WT_SemesterGuid, "Semester", "Semester"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ÖvriginterntidGuid, SE_WT_SjukdomGuid, "Övrig interntid", "Sjukdom"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ÖvriginterntidGuid, SE_WT_TjänstledigGuid, "Övrig interntid", "Tjänstledig"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ÖvriginterntidGuid, SE_WT_UtbildningGuid, "Övrig interntid", "Utbildning"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ÖvriginterntidGuid, SE_WT_VårdAvBarnGuid, "Övrig interntid", "Vård av barn"))
            {
                return false;
            }

            if (!AddWorkTypeToOperationType(ref reportHtml, SE_OT_ÖvriginterntidGuid, SE_WT_ÖvriginterntidGuid, "Övrig interntid", "Övrig interntid"))
            {
                return false;
            }

            return true;
        }
    }
}
