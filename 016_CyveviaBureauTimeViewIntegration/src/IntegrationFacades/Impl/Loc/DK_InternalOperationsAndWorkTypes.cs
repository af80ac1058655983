/*
 * Sets up the Danish set of internal time records in TimeView: five operation types, nineteen work
 * types, the links between them and, per year, five tasks for an internal customer. The constant
 * GUID strings are the only identities used, and each method passes them through the base-class
 * helpers. The records that are created, linked and turned into tasks are therefore matched purely
 * by these values. AddInternalOperationTypesAndWorkTypes and
 * LinkInternalWorkTypesAndOperationTypes each start a new report and stop at the first failure.
 * AddInternalOperations appends to a report it is given and attempts all five tasks even after one
 * fails. VacationGuid and ExtraLeaveGuid expose two of the operation-type GUIDs to callers.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc {
    using System;
    using Microsoft.Practices.Unity;
    using Cyvevia.Bureau.TimeViewIntegration.Helpers;
    using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
    using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
    using log4net;
    using Cyvevia.Bureau.Data.Entities.Impl;

    public class DK_InternalOperationsAndWorkTypes : InternalOperationAndWorkTypeBase, IDK_InternalOperationsAndWorkTypes {
        /// <summary>
        /// OT constants identify operation types and WT constants identify work types. All five
        /// operation-type GUIDs and nine of the work-type GUIDs also appear in the Norwegian class
        /// under Norwegian names, so both locales hand identical identifiers to the facades.
        /// Editing one here without the other makes the locales diverge.
        /// </summary>
        private const string DK_OT_EgenbetaltFerieGuid = "{E5022913-21A7-4273-BC04-F548486C6CCC}";
        private const string DK_OT_FlextidGuid = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        private const string DK_OT_ForaldreorlovGuid = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        private const string DK_OT_FerieGuid = "{43C788A7-B67B-47B2-8054-2E7243398426}";
        private const string DK_OT_OvrigInternTidGuid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";
        private const string DK_WT_EgenbetaltFerieGuid = "{802247CD-A534-44F3-B830-E1F593550105}";
        private const string DK_WT_FlextidGuid = "{728A439F-3153-4276-A719-047910FDCA59}";
        private const string DK_WT_ForaldreorlovGuid = "{E1D90B28-9CE7-4763-95DA-908B6EA85D83}";
        private const string DK_WT_FerieGuid = "{E0DA32A0-06C2-4579-ACC3-2D1D3ABBC629}";
        /// <summary>
        /// Feriefridag is the second work type linked under Ferie; every work type from Sygdom down
        /// is linked under Øvrig intern tid.
        /// </summary>
        private const string DK_WT_FeriefridagGuid = "{DB9DBBBF-B906-48F0-8CF3-0B28094B281A}";
        private const string DK_WT_SygdomGuid = "{D2DE7D0B-0165-4711-B5CB-22BCCD867D0E}";
        private const string DK_WT_OrlovGuid = "{7E19D732-05B3-4B7A-86A9-6897B12114EA}";
        private const string DK_WT_UddannelseGuid = "{2102804B-6838-42C3-81B1-56E78365AC14}";
        private const string DK_WT_BarnSygGuid = "{650EA86A-646E-44B5-ADBA-B13FCE67B6A8}";
        private const string DK_WT_OvrigInternTidGuid = "{6B758FA5-B154-4CB5-ADC9-D20DA4072273}";
        private const string DK_WT_AdministrationGuid = "{704571C2-817D-4610-99F3-959E3C894DF6}";
        private const string DK_WT_BetaltFriGuid = "{A1FD4F5B-7C04-4EB7-8189-E3AD38D54C88}";
        private const string DK_WT_EkstraFridagAftaltGuid = "{1F0FD63D-2D72-442E-8324-46AF7EBA0B26}";
        private const string DK_WT_InternITGuid = "{C58B8584-D0FB-4EA5-8CBA-80BDCEDD5BAF}";
        private const string DK_WT_LedelseGuid = "{00049C28-1507-4606-ABA0-166445311350}";
        private const string DK_WT_ModerGuid = "{896E3772-E94D-4819-BA13-070CCB222AE6}";
        private const string DK_WT_SikkerhedsudvalgGuid = "{EE14A328-6D3A-4362-B24E-704C72BB5F89}";
        private const string DK_WT_UndervisningInternGuid = "{21582A9B-0922-4BED-8A5C-5F9EC0C78D8F}";
        private const string DK_WT_RejsetidGuid = "{B2663A63-5596-4CC3-8041-DAAE4BE88A4D}";

        /// <summary>
        /// Only stores the container. The inherited facade properties are not assigned here and
        /// must be set separately before any method runs.
        /// </summary>
        public DK_InternalOperationsAndWorkTypes(IUnityContainer container) {
            this.container = container;
        }
        private readonly IUnityContainer container;
        /// <summary>
        /// Logger handed to TimeViewImporterReportHelper.HandleException when creating the types
        /// throws.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));

        /// <summary>
        /// GUID of the operation type that AddInternalOperations creates as the Ferie task, with
        /// the vacation-year dates and SpecialTypeDesignator.VacationSpecial.
        /// </summary>
        public override string VacationGuid() {
            return DK_OT_FerieGuid;
        }

        /// <summary>
        /// GUID of the Egenbetalt ferie operation type, whose task is dated by the extra-leave year
        /// and flagged SpecialTypeDesignator.ExtraVacation.
        /// </summary>
        public override string ExtraLeaveGuid() {
            return DK_OT_EgenbetaltFerieGuid;
        }

        /// <summary>
        /// Adds five tasks for one year to the internal customer and appends any error text to the
        /// caller's report. The Øvrig intern tid task is created with the Sygdom work type. There
        /// is no try/catch here, unlike the Norwegian version, so an exception from DateTime
        /// construction, GetDates or GUID parsing propagates to the caller.
        /// </summary>
        public override bool AddInternalOperations(
            ref string reportHtml,
            string internalCustomerGuid,
            int calendarYear,
            FiscalYearType vacationYearType,
            FiscalYearType extraLeaveYearType,
            string loggedInAdminGuid) {

            // Flextid, Forældreorlov and Øvrig intern tid span the whole calendar year. For
            // calendarYear N that is 1 January to 31 December of N; a year outside 1 to 9999 makes
            // new DateTime throw ArgumentOutOfRangeException.
            var yearStartDate = new DateTime(calendarYear, 1, 1);
            var yearEndDate = new DateTime(calendarYear, 12, 31);

            DateTime extraLeavStartDate;
            DateTime extraLeavEndDate;
            // The extra-leave and vacation periods come from FiscalYearType.GetDates and need not
            // match the calendar year. Their tasks take the year of the period's end date, so a
            // period ending in N+1 is filed under N+1 even when calendarYear is N.
            extraLeaveYearType.GetDates(calendarYear, out extraLeavStartDate, out extraLeavEndDate);

            DateTime vacationStartDate;
            DateTime vacationEndDate;
            vacationYearType.GetDates(calendarYear, out vacationStartDate, out vacationEndDate);

            // The first call assigns result directly, and each later call uses !ok ? false :
            // result. That keeps result false once any call fails, yet every call still runs and
            // writes its error. Trace: Egenbetalt ferie fails, giving false; Flextid then
            // succeeds, and !true ? false : false stays false; the other three tasks are still
            // attempted.
            var result = true;

            //egenbetalt ferie
            result = AddClientOperation(
                internalCustomerGuid,
                DK_OT_EgenbetaltFerieGuid,
                DK_WT_EgenbetaltFerieGuid,
                "Egenbetalt ferie",
                extraLeavStartDate,
                extraLeavEndDate,
                extraLeavEndDate.Year,
                TaskStatus.Active,
                SpecialTypeDesignator.ExtraVacation,
                loggedInAdminGuid, ref reportHtml);

            //flextid
            result = !AddClientOperation(
                internalCustomerGuid,
                DK_OT_FlextidGuid,
                DK_WT_FlextidGuid,
                "Flextid",
                yearStartDate,
                yearEndDate,
                calendarYear,
                TaskStatus.Active,
                SpecialTypeDesignator.OverTimeCompensation,
                loggedInAdminGuid, ref reportHtml)
                    ? false : result;

            //forældreorlov
            result = !AddClientOperation(
                internalCustomerGuid,
                DK_OT_ForaldreorlovGuid,
                DK_WT_ForaldreorlovGuid,
                "Forældreorlov",
                yearStartDate,
                yearEndDate,
                calendarYear,
                TaskStatus.Active,
                SpecialTypeDesignator.Pregnancy,
                loggedInAdminGuid, ref reportHtml)
                    ? false : result;

            //ferie
            result = !AddClientOperation(
                internalCustomerGuid,
                DK_OT_FerieGuid,
                DK_WT_FerieGuid,
                "Ferie",
                vacationStartDate,
                vacationEndDate,
                vacationEndDate.Year,
                TaskStatus.Active,
                SpecialTypeDesignator.VacationSpecial,
                loggedInAdminGuid, ref reportHtml)
                    ? false : result;

            //ovrigt intern
            result = !AddClientOperation(
                internalCustomerGuid,
                DK_OT_OvrigInternTidGuid,
                DK_WT_SygdomGuid,
                "Øvrig intern tid",
                yearStartDate,
                yearEndDate,
                calendarYear,
                TaskStatus.Active,
                SpecialTypeDesignator.None,
                loggedInAdminGuid, ref reportHtml)
                    ? false : result;

            // True only when none of the five AddClientOperation calls returned Error.
            return result;
        }

        /// <summary>
        /// Creates the five operation types and nineteen work types in a fixed order. It returns
        /// false at the first Error, so later records are not attempted and the report ends with
        /// that error. LinkInternalWorkTypesAndOperationTypes uses the same GUIDs, so it pairs the
        /// records created here.
        /// </summary>
        public override bool AddInternalOperationTypesAndWorkTypes(out string reportHtml) {
            // Replaces reportHtml with the report title before anything is appended.
            GetReportHeaderAddInternalOperationTypesAndWorkTypes(out reportHtml);

            // Stays empty; it is only the message handed to HandleException.
            var errorText = string.Empty;

            try {
                if (!AddOperationType(ref reportHtml, "Egenbetalt ferie", DK_OT_EgenbetaltFerieGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Egenbetalt ferie", DK_WT_EgenbetaltFerieGuid)) {
                    return false;
                }
                if (!AddOperationType(ref reportHtml, "Flextid", DK_OT_FlextidGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Flextid", DK_WT_FlextidGuid)) {
                    return false;
                }
                if (!AddOperationType(ref reportHtml, "Forældreorlov", DK_OT_ForaldreorlovGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Forældreorlov", DK_WT_ForaldreorlovGuid)) {
                    return false;
                }
                if (!AddOperationType(ref reportHtml, "Ferie", DK_OT_FerieGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Ferie", DK_WT_FerieGuid)) {
                    return false;
                }
                // Feriefridag gets no operation type of its own; the linking method puts it under
                // Ferie.
                if (!AddWorkType(ref reportHtml, "Feriefridag", DK_WT_FeriefridagGuid)) {
                    return false;
                }
                if (!AddOperationType(ref reportHtml, "Øvrig intern tid", DK_OT_OvrigInternTidGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Øvrig intern tid", DK_WT_OvrigInternTidGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Sjukdom", DK_WT_SygdomGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Orlov", DK_WT_OrlovGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Uddannelse", DK_WT_UddannelseGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Barn syg", DK_WT_BarnSygGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Administration", DK_WT_AdministrationGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Betalt fri (Læge, begravelse, hospitalsindlæggelse mv.)", DK_WT_BetaltFriGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Ekstra fridag (aftalt)", DK_WT_EkstraFridagAftaltGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Intern IT", DK_WT_InternITGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Ledelse", DK_WT_LedelseGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Møder", DK_WT_ModerGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Sikkerhedsudvalg", DK_WT_SikkerhedsudvalgGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Undervisning - intern", DK_WT_UndervisningInternGuid)) {
                    return false;
                }
                if (!AddWorkType(ref reportHtml, "Rejsetid", DK_WT_RejsetidGuid)) {
                    return false;
                }
            }
            catch (Exception ex) {
                // An exception from any facade call becomes report text through HandleException
                // with the empty errorText and the logger. The method then returns false instead
                // of rethrowing.
                reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(errorText, ex, log);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Links each operation type to its same-named work type, adds Feriefridag under Ferie and
        /// fourteen work types under Øvrig intern tid: nineteen links in all. It stops at the first
        /// Error. It has no try/catch, unlike the creation method, so an exception from the facade
        /// reaches the caller.
        /// </summary>
        public override bool LinkInternalWorkTypesAndOperationTypes(out string reportHtml) {
            GetReportHeaderLinkInternalWorkTypesAndOperationTypes(out reportHtml);

            //Egenbetalt ferie
            //Egenbetalt ferie(egenbetalt ferie)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_EgenbetaltFerieGuid, DK_WT_EgenbetaltFerieGuid, "Egenbetalt ferie", "Egenbetalt ferie")) {
                return false;
            }

            //Flextid
            //Flextid(Flextid)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_FlextidGuid, DK_WT_FlextidGuid, "Flextid", "Flextid")) {
                return false;
            }

            //Forældreorlov
            //Forældreorlov(Forældreorlov)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_ForaldreorlovGuid, DK_WT_ForaldreorlovGuid, "Forældreorlov", "Forældreorlov")) {
                return false;
            }

            //Ferie
            //Ferie(Ferie)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_FerieGuid, DK_WT_FerieGuid, "Ferie", "Ferie")) {
                return false;
            }

            //Ferie(Feriefridag)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_FerieGuid, DK_WT_FeriefridagGuid, "Ferie", "Feriefridag")) {
                return false;
            }

            //Øvrig intern tid
            //Øvrig intern tid(Sygdom)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_SygdomGuid, "Øvrig intern tid", "Sygdom")) {
                return false;
            }
            //Øvrig intern tid(Orlov)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_OrlovGuid, "Øvrig intern tid", "Orlov")) {
                return false;
            }
            //Øvrig intern tid(Uddannelse)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_UddannelseGuid, "Øvrig intern tid", "Uddannelse")) {
                return false;
            }
            //Øvrig intern tid(Barn syg)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_BarnSygGuid, "Øvrig intern tid", "Barn syg")) {
                return false;
            }
            //Øvrig intern tid(Øvrig intern tid)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_OvrigInternTidGuid, "Øvrig intern tid", "Øvrig intern tid")) {
                return false;
            }
            //Øvrig intern tid(Administration)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_AdministrationGuid, "Øvrig intern tid", "Administration")) {
                return false;
            }
            //Øvrig intern tid(Betalt fri (Læge, begravelse, hospitalsindlæggelse mv.))
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_BetaltFriGuid, "Øvrig intern tid", "Betalt fri (Læge, begravelse, hospitalsindlæggelse mv.)")) {
                return false;
            }
            //Øvrig intern tid(Ekstra fridag (aftalt))
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_EkstraFridagAftaltGuid, "Øvrig intern tid", "Ekstra fridag (aftalt)")) {
                return false;
            }
            //Øvrig intern tid(Intern IT)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_InternITGuid, "Øvrig intern tid", "Intern IT")) {
                return false;
            }
            //Øvrig intern tid(Ledelse)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_LedelseGuid, "Øvrig intern tid", "Ledelse")) {
                return false;
            }
            //Øvrig intern tid(Møder)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_ModerGuid, "Øvrig intern tid", "Møder")) {
                return false;
            }
            //Øvrig intern tid(Sikkerhedsudvalg)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_SikkerhedsudvalgGuid, "Øvrig intern tid", "Sikkerhedsudvalg")) {
                return false;
            }
            //Øvrig intern tid(Undervisning - intern)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_UndervisningInternGuid, "Øvrig intern tid", "Undervisning - intern")) {
                return false;
            }
            //Øvrig intern tid(Rejsetid)
            if (!AddWorkTypeToOperationType(ref reportHtml, DK_OT_OvrigInternTidGuid, DK_WT_RejsetidGuid, "Øvrig intern tid", "Rejsetid")) {
                return false;
            }

            // Reached only when all nineteen links returned something other than Error.
            return true;
        }
    }
}
