/*
 * Contract for setting up a country's fixed operation types, work types and client operations in
 * TimeView. It exposes the three TimeView facades the setup works through and the GUIDs of its
 * vacation and extra-leave operation types. Each setup method writes an HTML report through
 * reportHtml and returns false on failure.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface IInternalOperationAndWorkTypeBase
    {
        ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }

        ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }

        ITimeViewWorkTypeIntegrationFacade WorktypeDataFacadeTimeView { get; set; }

        string VacationGuid();
        
        string ExtraLeaveGuid();

        /// <summary>
        /// reportHtml is passed by ref so lines are appended to a report the caller already holds,
        /// whereas the out methods start their own.
        /// </summary>
        bool AddInternalOperations(
            ref string reportHtml,
            string internalCustomerGuid,
            int calendarYear,
            FiscalYearType vacationYearType,
            FiscalYearType extraLeaveYearType,
            string loggedInAdminGuid);

        bool AddInternalOperationTypesAndWorkTypes(
            out string reportHtml);

        bool LinkInternalWorkTypesAndOperationTypes(
            out string reportHtml);

        bool AddWorkTypeToOperationType(
            ref string reportHtml,
            string operationGuid,
            string workTypeGuid,
            string operationName,
            string workTypeName);
    }
}
