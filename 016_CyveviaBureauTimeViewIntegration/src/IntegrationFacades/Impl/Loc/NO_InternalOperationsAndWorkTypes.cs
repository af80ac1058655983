/*
 * Sets up the Norwegian set of internal records in TimeView through the base-class helpers: five
 * operation types, nine work types, nine links and, per year, five tasks for an internal customer.
 * Its GUID strings are the same ones the Danish class uses, paired here with Norwegian names. The
 * two type-setup methods each start a new report and stop at the first Error.
 * AddInternalOperations appends to the caller's report and tries every task. Each method wraps its
 * work in try/catch and turns an exception into report text and a false result.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl.Loc {
    using System;
    using Microsoft.Practices.Unity;
    using Cyvevia.Bureau.TimeViewIntegration.Helpers;
    using Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Loc;
    using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
    using log4net;
    using Cyvevia.Bureau.Data.Entities.Impl;

    public class NO_InternalOperationsAndWorkTypes : InternalOperationAndWorkTypeBase, INO_InternalOperationsAndWorkTypes {
        /// <summary>
        /// The operation types reuse the Danish GUIDs: Avspasering carries Flextid's and Avtalt fri
        /// med lønn carries Egenbetalt ferie's. Records set up for either locale therefore carry
        /// the same identifiers.
        /// </summary>
        private const string NO_OT_Avspasering = "{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}";
        private const string NO_OT_Foreldrepermisjon = "{5A0B5C01-D64E-4A29-BA2D-598F32202073}";
        private const string NO_OT_Ferie = "{43C788A7-B67B-47B2-8054-2E7243398426}";
        private const string NO_OT_AvtaltFriMedLønn = "{E5022913-21A7-4273-BC04-F548486C6CCC}";
        private const string NO_OT_InternTid = "{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}";
        /// <summary>
        /// Every work type is linked once. Each of the first four operation types gets its own-name
        /// work type, and Sykdom, Permisjon, Opplæring kurs, Sykdom barn and Intern tid sit under
        /// Intern tid.
        /// </summary>
        private const string NO_WT_AvtaltFriMedLønn = "{802247CD-A534-44F3-B830-E1F593550105}";
        private const string NO_WT_Avspasering = "{728A439F-3153-4276-A719-047910FDCA59}";
        private const string NO_WT_Foreldrepermisjon = "{E1D90B28-9CE7-4763-95DA-908B6EA85D83}";
        private const string NO_WT_Ferie = "{E0DA32A0-06C2-4579-ACC3-2D1D3ABBC629}";
        private const string NO_WT_Sykdom = "{D2DE7D0B-0165-4711-B5CB-22BCCD867D0E}";
        private const string NO_WT_Permisjon = "{7E19D732-05B3-4B7A-86A9-6897B12114EA}";
        private const string NO_WT_Opplæring_Kurs = "{2102804B-6838-42C3-81B1-56E78365AC14}";
        private const string NO_WT_SykdomBarn = "{650EA86A-646E-44B5-ADBA-B13FCE67B6A8}";
        private const string NO_WT_InternTid = "{6B758FA5-B154-4CB5-ADC9-D20DA4072273}";

        /// <summary>
        /// Only stores the container; the inherited facade properties must be assigned by the
        /// caller before any method is used.
        /// </summary>
        public NO_InternalOperationsAndWorkTypes(IUnityContainer container) {
            this.container = container;
        }
        private readonly IUnityContainer container;
        /// <summary>
        /// Passed to HandleException in each catch block.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(typeof(log4net.Repository.Hierarchy.Logger));

        /// <summary>
        /// GUID of the Ferie operation type, whose task gets the vacation-year dates and
        /// SpecialTypeDesignator.VacationSpecial.
        /// </summary>
        public override string VacationGuid() {
            return NO_OT_Ferie;
        }

        /// <summary>
        /// Avtalt fri med lønn is the extra-leave operation type here: its task is dated by the
        /// extra-leave year and flagged SpecialTypeDesignator.ExtraVacation.
        /// </summary>
        public override string ExtraLeaveGuid() {
            return NO_OT_AvtaltFriMedLønn;
        }

        /// <summary>
        /// Creates all five operation types first and then the nine work types. It returns false at
        /// the first Error, so nothing after it is attempted.
        /// </summary>
        public override bool AddInternalOperationTypesAndWorkTypes(out string reportHtml) {

            // Replaces any earlier content of reportHtml with the title.
            GetReportHeaderAddInternalOperationTypesAndWorkTypes(out reportHtml);

            // Not changed before the catch, so HandleException receives an empty message.
            var errorText = string.Empty;

            try {
                //Avspasering
                if (!AddOperationType(ref reportHtml, "Avspasering", NO_OT_Avspasering)) {
                    return false;
                }

                //Foreldrepermisjon
                if (!AddOperationType(ref reportHtml, "Foreldrepermisjon", NO_OT_Foreldrepermisjon)) {
                    return false;
                }

                //Ferie
                if (!AddOperationType(ref reportHtml, "Ferie", NO_OT_Ferie)) {
                    return false;
                }

                //Avtalt_med_lønn
                if (!AddOperationType(ref reportHtml, "Avtalt fri med lønn", NO_OT_AvtaltFriMedLønn)) {
                    return false;
                }

                //Intern Tid
                if (!AddOperationType(ref reportHtml, "Intern tid", NO_OT_InternTid)) {
                    return false;
                }

                //Avtalt fri med lønn
                if (!AddWorkType(ref reportHtml, "Avtalt fri med lønn", NO_WT_AvtaltFriMedLønn)) {
                    return false;
                }

                //Avspasering
                if (!AddWorkType(ref reportHtml, "Avspasering", NO_WT_Avspasering)) {
                    return false;
                }

                //Foreldrepermisjon
                if (!AddWorkType(ref reportHtml, "Foreldrepermisjon", NO_WT_Foreldrepermisjon)) {
                    return false;
                }

                //Ferie
                if (!AddWorkType(ref reportHtml, "Ferie", NO_WT_Ferie)) {
                    return false;
                }

                //Sykdom
                if (!AddWorkType(ref reportHtml, "Sykdom", NO_WT_Sykdom)) {
                    return false;
                }

                //Permisjon
                if (!AddWorkType(ref reportHtml, "Permisjon", NO_WT_Permisjon)) {
                    return false;
                }

                //Opplæring, kurs
                if (!AddWorkType(ref reportHtml, "Opplæring, kurs", NO_WT_Opplæring_Kurs)) {
                    return false;
                }

                //Sykdom barn
                if (!AddWorkType(ref reportHtml, "Sykdom barn", NO_WT_SykdomBarn)) {
                    return false;
                }

                //Intern_tid
                if (!AddWorkType(ref reportHtml, "Intern tid", NO_WT_InternTid)) {
                    return false;
                }
            } catch (Exception ex) {
                // An exception from a facade call becomes report text and a false result instead
                // of propagating.
                reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(errorText, ex, log);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Makes nine links: four operation types each get their same-name work type and Intern tid
        /// gets five. It stops at the first Error.
        /// </summary>
        public override bool LinkInternalWorkTypesAndOperationTypes(out string reportHtml) {
            GetReportHeaderLinkInternalWorkTypesAndOperationTypes(out reportHtml);

            var errorText = string.Empty;

            try {
                //Avtalt_med_lønn
                //Avtalt_med_lønn (Avtalt_med_lønn)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_AvtaltFriMedLønn, NO_WT_AvtaltFriMedLønn, "Avtalt fri med lønn", "Avtalt fri med lønn")) {
                    return false;
                }

                //Avspasering
                //Avspasering (Avspasering)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_Avspasering, NO_WT_Avspasering, "Avspasering", "Avspasering")) {
                    return false;
                }

                //Foreldrepermisjon
                //Foreldrepermisjon (Foreldrepermisjon)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_Foreldrepermisjon, NO_WT_Foreldrepermisjon, "Foreldrepermisjon", "Foreldrepermisjon")) {
                    return false;
                }

                //Ferie
                //Ferie (Ferie)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_Ferie, NO_WT_Ferie, "Ferie", "Ferie")) {
                    return false;
                }

                //Intern Tid
                //Intern Tid (Sykdom)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_InternTid, NO_WT_Sykdom, "Intern tid", "Sykdom")) {
                    return false;
                }

                //Intern Tid (Permisjon)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_InternTid, NO_WT_Permisjon, "Intern tid", "Permisjon")) {
                    return false;
                }

                //Intern Tid (Opplæring, kurs)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_InternTid, NO_WT_Opplæring_Kurs, "Intern tid", "Opplæring, kurs")) {
                    return false;
                }

                //Intern Tid (Sykdom barn)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_InternTid, NO_WT_SykdomBarn, "Intern tid", "Sykdom barn")) {
                    return false;
                }

                //Intern Tid (Intern tid)
                if (!AddWorkTypeToOperationType(ref reportHtml, NO_OT_InternTid, NO_WT_InternTid, "Intern tid", "Intern tid")) {
                    return false;
                }
            } catch (Exception ex) {
                // Same handling as in the creation method: exception text is appended and false is
                // returned.
                reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(errorText, ex, log);

                return false;
            }
            // True only if every link came back without Error.
            return true;
        }

        /// <summary>
        /// Adds five tasks for calendarYear to the internal customer and appends errors to the
        /// caller's report rather than starting a new one. Date construction and GetDates run
        /// inside the try, unlike the Danish version. An invalid calendarYear therefore ends in
        /// report text and false: outside 1 to 9999, new DateTime throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, int calendarYear, FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string loggedInAdminGuid) {

            var errorText = string.Empty;

            try {
                // Avspasering, Foreldrepermisjon and Intern tid span 1 January to 31 December of
                // calendarYear.
                var yearStartDate = new DateTime(calendarYear, 1, 1);
                var yearEndDate = new DateTime(calendarYear, 12, 31);

                DateTime extraLeavStartDate;
                DateTime extraLeavEndDate;
                // The extra-leave and vacation tasks use the periods from GetDates and take the
                // year of the period's end. A period ending in N+1 is thus filed under N+1
                // although calendarYear is N.
                extraLeaveYearType.GetDates(calendarYear, out extraLeavStartDate, out extraLeavEndDate);

                DateTime vacationStartDate;
                DateTime vacationEndDate;
                vacationYearType.GetDates(calendarYear, out vacationStartDate, out vacationEndDate);

                // The first call assigns result, and each later !ok ? false : result keeps false
                // once it is set while still calling AddClientOperation. Example: Avspasering
                // succeeds and Foreldrepermisjon fails, so result becomes false. Ferie, Avtalt fri
                // med lønn and Intern tid are still attempted.
                var result = true;

                //Avspasering
                result = AddClientOperation(
                    internalCustomerGuid,
                    NO_OT_Avspasering,
                    NO_WT_Avspasering,
                    "Avspasering",
                    yearStartDate,
                    yearEndDate,
                    calendarYear,
                    TaskStatus.Active,
                    SpecialTypeDesignator.OverTimeCompensation,
                    loggedInAdminGuid, ref reportHtml);

                // Foreldrepermisjon task for the whole calendar year, flagged
                // SpecialTypeDesignator.Pregnancy.
                result = !AddClientOperation(
                    internalCustomerGuid,
                    NO_OT_Foreldrepermisjon,
                    NO_WT_Foreldrepermisjon,
                    "Foreldrepermisjon",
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
                    NO_OT_Ferie,
                    NO_WT_Ferie,
                    "Ferie",
                    vacationStartDate,
                    vacationEndDate,
                    vacationEndDate.Year,
                    TaskStatus.Active,
                    SpecialTypeDesignator.VacationSpecial,
                    loggedInAdminGuid, ref reportHtml)
                        ? false : result;

                // Extra-leave task: dated by the extra-leave year and flagged ExtraVacation,
                // matching the GUID that ExtraLeaveGuid returns.
                result = !AddClientOperation(
                    internalCustomerGuid,
                    NO_OT_AvtaltFriMedLønn,
                    NO_WT_AvtaltFriMedLønn,
                    "Avtalt fri med lønn",
                    extraLeavStartDate,
                    extraLeavEndDate,
                    extraLeavEndDate.Year,
                    TaskStatus.Active,
                    SpecialTypeDesignator.ExtraVacation,
                    loggedInAdminGuid, ref reportHtml)
                        ? false : result;

                //Interntid
                result = !AddClientOperation(
                   internalCustomerGuid,
                   NO_OT_InternTid,
                   NO_WT_InternTid,
                   "Intern tid",
                   yearStartDate,
                   yearEndDate,
                   calendarYear,
                   TaskStatus.Active,
                   SpecialTypeDesignator.None,
                   loggedInAdminGuid, ref reportHtml)
                       ? false : result;

                // Reached only if no call threw. An exception skips the remaining tasks and goes
                // to the catch.
                return result;
            } catch (Exception ex) {
                // errorText is still empty here, so the exception and logger are the only context
                // passed.
                reportHtml = reportHtml + TimeViewImporterReportHelper.HandleException(errorText, ex, log);

                return false;
            }
        }
    }
}
