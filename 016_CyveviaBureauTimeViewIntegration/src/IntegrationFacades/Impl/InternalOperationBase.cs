/*
 * Shared base for the country-specific helpers that seed an internal customer with its standard
 * leave and internal-time operations in the time-tracking service. Derived classes supply the
 * operation type guids and the special type mapping, and they set Context in their constructors;
 * the two facade properties must be assigned before use. A derived AddInternalOperations looks up
 * each operation type with GetOperationType and passes it to AddClientOperation.
 * AddClientOperation calls the client operation facade and, on failure, appends a plain-text
 * message to the shared reportHtml string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Integration.Common.Enums;
using Cyvevia.Bureau.TimeViewIntegration.Helpers;

using TaskStatusEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.TaskStatus;
using SpecialTypeDesignatorEnum = PRILANO.TimeView.Integration.ElriTra.ServiceProxy.SpecialTypeDesignator;

namespace Cyvevia.Bureau.TimeViewIntegration.IntegrationFacades.Impl
{
    public abstract class InternalOperationBase : IInternalOperationBase
    {
        public ITimeViewOperationTypeIntegrationFacade OperationTypeDataFacadeTimeView { get; set; }
        public ITimeViewClientOperationIntegrationFacade ClientOperationDataFacadeTimeView { get; set; }
        protected IBureauDbContext Context { get; set; }

        /// <summary>
        /// Parses clientGuid, loggedInAdminGuid and operationType.GuidIdentifier with new Guid, so
        /// a malformed string throws FormatException and a null operationType throws
        /// NullReferenceException before the facade is reached; the dates and calendarYear pass
        /// through unchanged.
        /// </summary>
        protected bool AddClientOperation(
            string clientGuid, 
            OperationType operationType, 
            DateTime? fiscalYearStartDate, 
            DateTime? fiscalYearEndDate,
            DateTime? earningYearStartDate, 
            DateTime? earningYearEndDate, 
            int calendarYear, 
            TaskStatusEnum taskStatus, 
            SpecialTypeDesignatorEnum specialTypeDesignator,
            string loggedInAdminGuid,
            ref string reportHtml)
        {
            var clientOperationGuid = Guid.Empty;

            var addClientOperationResult = this.ClientOperationDataFacadeTimeView.AddClientOperationWithCheck(
                clientGuid: new Guid(clientGuid),
                operationTypeGuid: new Guid(operationType.GuidIdentifier),
                loggedInUserGuid: new Guid(loggedInAdminGuid),
                description: operationType.Description,
                fiscalYearStartDate: fiscalYearStartDate,
                fiscalYearEndDate: fiscalYearEndDate,
                earningYearStartDate: earningYearStartDate,
                earningYearEndDate: earningYearEndDate,
                calendarYear: calendarYear,
                operationGuid: out clientOperationGuid,
                taskStatus: taskStatus,
                specialTypeDesignator: specialTypeDesignator);

            // Only an Error result counts as failure and any other value returns true; the message
            // goes onto reportHtml with no separator or markup, so repeated failures run together
            // in one string.
            if (addClientOperationResult == BureauIntegrationResultEnum.Error)
            {
                var reportText = string.Format("Error while adding task {0} to customer with guid {1}",
                    operationType.Description,
                    clientGuid);

                reportHtml += reportText;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Overrides rename the fourth and fifth parameters to vacationYearType and
        /// extraLeaveYearType; they match by position, so callers that use named arguments through
        /// this base type must use the names declared here.
        /// </summary>
        public abstract bool AddInternalOperations(ref string reportHtml, string internalCustomerGuid, 
            int calendarYear, FiscalYearType yearType, FiscalYearType vacationYearType, string loggedInAdminGuid);

        public abstract string VacationOperationTypeGuid();

        public abstract string ExtraLeaveOperationTypeGuid();

        public abstract string SickLeaveOperationTypeGuid();

        public abstract string OtherInternalOperationTypeGuid();

        public abstract SpecialTypeDesignatorEnum GetOperationSpecialType(string operationTypeGuid);

        /// <summary>
        /// Only checks that ClientOperationTypes holds a row whose guid matches, ignoring case; on
        /// a miss it appends an error and returns false, and on a hit it changes nothing.
        /// </summary>
        protected bool AddOperationType(ref string reportHtml, string operationTypeGuid)
        {
            var operationType = Context.ClientOperationTypes
                .FirstOrDefault(x => 0 == string.Compare(operationTypeGuid, x.GuidIdentifier, StringComparison.InvariantCultureIgnoreCase));

            if (operationType == null)
            {
                var reportText = string.Format("Error while adding guid : {0}",
                   operationTypeGuid);

                reportHtml += reportText;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns whatever list the facade sets through its out parameter.
        /// </summary>
        public  List<OperationType> GetAllOperationTypes()
        {
            List<OperationType> operationTypes;

            OperationTypeDataFacadeTimeView.GetAllOperationTypes(out operationTypes);

            return operationTypes;
        }

        /// <summary>
        /// Searches OfficeOperationTypes, not ClientOperationTypes, ignoring case, and returns null
        /// when no row matches.
        /// </summary>
        protected OperationType GetOperationType(string guid)
        {
            return
                Context.OfficeOperationTypes.FirstOrDefault(
                    x => 0 == string.Compare(x.GuidIdentifier, guid, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
