/*
 * Declares a helper that adds the internal operations for an internal customer and calendar year,
 * and gives back the operation-type guids for vacation, extra leave, sick leave and other internal
 * work. It reaches TimeView through the two facade properties below, which are settable so they
 * can be assigned on an instance that already exists.
 */
using Cyvevia.Bureau.Data.Entities.Impl;
using PRILANO.TimeView.Integration.ElriTra.ServiceProxy;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades
{
    public interface IInternalOperationBase
    {
        ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }
        ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }

        /// <summary>
        /// Returns success as a bool and passes report text back through reportHtml. Because the
        /// parameter is ref, the caller must pass an assigned string variable and read it again
        /// after the call.
        /// </summary>
        bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, int calendarYear, FiscalYearType vacationYearType, FiscalYearType extraLeaveYearType, string loggedInAdminGuid);
        string VacationOperationTypeGuid();
        string ExtraLeaveOperationTypeGuid();
        string SickLeaveOperationTypeGuid();
        string OtherInternalOperationTypeGuid();
        SpecialTypeDesignator GetOperationSpecialType(string operationTypeGuid);

    }
}
