/*
 * Wraps the three TimeView facades to create internal operation types, work types, the links
 * between them and client operations (tasks) for an internal customer. The locale-specific GUIDs
 * and names come from derived classes. Every helper calls one facade method and treats only
 * BureauIntegrationResultEnum.Error as failure: it then appends a plain-text error to the caller's
 * report string and returns false, and any other result returns true. The three facade properties
 * are never assigned in this class, so they must be set before any helper runs. The report-header
 * methods start a fresh report by overwriting the string, so derived classes call them first and
 * append afterwards.
 */
namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl {
    using System;
    using Cyvevia.Bureau.Integration.Common.Enums;
    using Cyvevia.Bureau.TimeViewIntegration.Helpers;
    using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;
    using Cyvevia.Bureau.Data.Entities.Impl;

    public abstract class InternalOperationAndWorkTypeBase : IInternalOperationAndWorkTypeBase {

        public ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }
        public ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }
        public ITimeViewWorkTypeIntegrationFacade WorktypeDataFacadeTimeView { get; set; }

        public abstract bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, int calendarYear, FiscalYearType yearType, FiscalYearType vacationYearType, string loggedInAdminGuid);
        public abstract bool AddInternalOperationTypesAndWorkTypes(out string reportHtml);
        public abstract bool LinkInternalWorkTypesAndOperationTypes(out string reportHtml);
        public abstract string VacationGuid();
        public abstract string ExtraLeaveGuid();

        /// <summary>
        /// Creates one task for the given client. The string GUID arguments are parsed with new
        /// Guid, which throws for a null or malformed value. That exception is not caught here, so
        /// it reaches the caller's handler if it has one.
        /// </summary>
        protected bool AddClientOperation(
            string clientGuid,
            string operationTypeGuid,
            string workTypeGuid,
            string description,
            DateTime? startDate,
            DateTime? endDate,
            int calendarYear,
            TaskStatus taskStatus,
            SpecialTypeDesignator specialTypeDesignator,
            string loggedInAdminGuid,
            ref string reportHtml) {

            Guid newClientOperationGuid;

            // endDate is passed in two consecutive positions. The GUID of the new task comes back
            // through the out argument but is not passed on, so callers learn only success or
            // failure.
            var tmpClientOperationResult = ClientOperationDataFacadeTimeView.AddClientOperationWithCheck(
                new Guid(clientGuid),
                    new Guid(operationTypeGuid),
                    new Guid(workTypeGuid),
                    description,
                    startDate,
                    endDate,
                    endDate,
                    null,
                    calendarYear,
                    out newClientOperationGuid,
                    taskStatus,
                    specialTypeDesignator);

            // Only Error counts as failure; every other enum value, whatever it signals, falls
            // through to true.
            if (tmpClientOperationResult == BureauIntegrationResultEnum.Error) {
                var errorText = string.Format("Error while adding task {0} to customer with guid {1}", description, clientGuid);

                // Error text is appended with no separator or markup, so several errors run
                // together in the report.
                reportHtml = reportHtml + errorText;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Public, unlike the other helpers. It passes the GUID strings to the facade unparsed and
        /// uses the two names only for the error message.
        /// </summary>
        public bool AddWorkTypeToOperationType(ref string reportHtml, string operationGuid, string workTypeGuid, string operationName, string workTypeName) {
            var workTypeForOperationResult = WorktypeDataFacadeTimeView.AddWorkTypeToOperationType(operationGuid, workTypeGuid);
            if (workTypeForOperationResult == BureauIntegrationResultEnum.Error) {
                var errorString = string.Format("Error while adding worktype {0} to operation type {1}", workTypeName, operationName);

                reportHtml = reportHtml + errorString;
                return false;
            }
            return true;
        }

        protected bool AddOperationType(ref string reportHtml, string operationTypeName, string operationTypeGuid) {
            // The name is passed in two argument positions together with true; AddWorkType below
            // follows the same pattern for work types.
            var operationTypeResult = OperationTypeDataFacadeTimeView.AddOperationTypeWithCheck(operationTypeGuid, operationTypeName, operationTypeName, true);
            if (operationTypeResult == BureauIntegrationResultEnum.Error) {
                var errorText = string.Format("Error while adding {0}", operationTypeName);

                reportHtml = reportHtml + errorText;
                return false;
            }
            return true;
        }

        protected bool AddWorkType(ref string reportHtml, string workTypeName, string workTypeGuid) {
            var workTypeResult = WorktypeDataFacadeTimeView.AddWorkTypeWithCheck(workTypeGuid, workTypeName, workTypeName, true);
            if (workTypeResult == BureauIntegrationResultEnum.Error) {
                var errorText = string.Format("Error while adding {0} work type", workTypeName);

                reportHtml = reportHtml + errorText;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both header methods assign reportHtml through out, discarding whatever the caller held,
        /// so they must run before any helper appends to the report.
        /// </summary>
        protected void GetReportHeaderLinkInternalWorkTypesAndOperationTypes(out string reportHtml) {
            reportHtml = TimeViewImporterReportHelper.GetReportTitle("Add Internal Work Types To Operation Types");
        }

        public void GetReportHeaderAddInternalOperationTypesAndWorkTypes(out string reportHtml) {
            reportHtml = TimeViewImporterReportHelper.GetReportTitle("Export Internal Operation types and Work Types");
        }
    }
}
